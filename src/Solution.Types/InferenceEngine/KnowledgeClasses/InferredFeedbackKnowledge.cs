/*
 * Empty serializable knowledge type. AgentKnowledge keeps a list of these.
 */
using System;
using System.Runtime.Serialization;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    [Serializable]
    [DataContract]
    public class InferredFeedbackKnowledge : AbstractKnowledge
    {
    }
}
