/*
 * Declares a knowledge subtype with no members and no DataContract attributes of its own.
 */
using Solution.Types.InferenceEngine.KnowledgeClasses;

namespace Solution.Types.InferenceEngine
{
    public class ComponentKnowledge : AbstractKnowledge
    {
    }
}
