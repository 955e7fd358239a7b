/*
 * Serializable symptom record with string timestamps and a nullable Result. Equality goes through
 * CompareHelper, which reflects over public properties and fields; CompareList's Contains uses
 * this Equals when matching symptom lists.
 */
using System;
using System.Runtime.Serialization;
using Solution.Types.Helpers;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    [Serializable]
    [DataContract]
    public class SymptomKnowledge : AbstractKnowledge, IEquatable<SymptomKnowledge>
    {
        [DataMember]
        public String TimeStamp { get; set; }

        [DataMember]
        public bool? Result { get; set; }

        [DataMember]
        public String FirstDetectedTime { get; set; }

        public bool Equals(SymptomKnowledge other)
        {
            return CompareHelper.AreEqual(this, other);
        }
    }
}
