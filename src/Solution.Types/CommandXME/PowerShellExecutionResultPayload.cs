/*
 * Pairs an ActionKnowledge with an array of exceptions in a [Serializable] payload object.
 */
using System;
using Solution.Types.InferenceEngine.KnowledgeClasses;

namespace Solution.Types.CommandXME
{
    [Serializable]
    public class PowerShellExecutionResultPayload
    {
        public ActionKnowledge Knowledge { get; set; }

        public Exception[] Exceptions { get; set; }
    }
}
