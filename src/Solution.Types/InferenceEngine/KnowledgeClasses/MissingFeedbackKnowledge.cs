/*
 * Serializable knowledge record holding Solution, Problem, TimeStamp and AskForFeedbackOn, all as
 * plain strings, on top of AbstractKnowledge.
 */
using System;
using System.Runtime.Serialization;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
	[Serializable]
	[DataContract]
	public class MissingFeedbackKnowledge : AbstractKnowledge
	{
		[DataMember]
		public String Solution { get; set; }

		[DataMember]
		public String Problem { get; set; }

		[DataMember]
		public String TimeStamp { get; set; }

		[DataMember]
		public String AskForFeedbackOn { get; set; }
	}
}
