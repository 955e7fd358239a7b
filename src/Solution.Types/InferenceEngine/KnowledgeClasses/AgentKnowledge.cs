/*
 * Holds the agent part of an inference gram as data members: a resolved-problem count, an
 * expression, a state, three feedback lists and a solution report. The constructor creates the
 * three lists so that callers can add to them at once. DataContractSerializer does not run
 * constructors, so a deserialized copy gets its lists only from the stream, and callers may also
 * set them to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Solution.Types.InferenceEngine.Enums;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    [Serializable]
    [DataContract]
    public class AgentKnowledge : AbstractKnowledge
    {
        public AgentKnowledge()
        {
            // instantiate lists
            MissingFeedbacks = new List<MissingFeedbackKnowledge>();
            InferredFeedbacks = new List<InferredFeedbackKnowledge>();
            RequestFeedbacks = new List<RequestFeedbackKnowledge>();
        }

        [DataMember]
        public int ProblemsResolved { get; set; }

        [DataMember]
        public string FacialExpression { get; set; }

        [DataMember]
        public AgentState AgentState { get; set; }

        [DataMember]
        public List<MissingFeedbackKnowledge> MissingFeedbacks { get; set; }

        [DataMember]
        public List<InferredFeedbackKnowledge> InferredFeedbacks { get; set; }

        [DataMember]
        public List<RequestFeedbackKnowledge> RequestFeedbacks { get; set; }

        /// <summary>
        /// The constructor does not create this object, so it stays null until it is assigned.
        /// </summary>
        [DataMember]
        public SolutionReportKnowledge SolutionReport { get; set; }
    }
}
