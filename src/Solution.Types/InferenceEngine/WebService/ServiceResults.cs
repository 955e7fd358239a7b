/*
 * Empty serializable data contract that does not derive from AbstractKnowledge.
 */
using System;
using System.Runtime.Serialization;

namespace Solution.Types.InferenceEngine.WebService
{
    [Serializable]
    [DataContract]
    public class ServiceResults
    {
    }
}
