/*
 * Knowledge record holding a MissingFeedbackId, with value equality through CompareHelper's
 * reflection over its public properties and fields, so CompareList's Contains can match equal
 * instances.
 */
using System;
using System.Runtime.Serialization;
using Solution.Types.Helpers;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    [Serializable]
    [DataContract]
    public class RequestFeedbackKnowledge : AbstractKnowledge, IEquatable<RequestFeedbackKnowledge>
    {
        [DataMember]
        public string MissingFeedbackId { get; set; }

        public bool Equals(RequestFeedbackKnowledge other)
        {
            return CompareHelper.AreEqual(this, other);
        }
    }
}
