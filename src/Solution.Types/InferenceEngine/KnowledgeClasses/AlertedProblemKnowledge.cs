/*
 * Declares an empty knowledge type without the Serializable or DataContract attributes.
 */
namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    public class AlertedProblemKnowledge : AbstractKnowledge
    {
    }
}
