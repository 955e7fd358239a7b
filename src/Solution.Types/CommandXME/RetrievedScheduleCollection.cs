/*
 * Bundles diagnostic knowledge, persisted schedule entries and an inference engine instance so
 * they travel as one object.
 */
using System.Collections.Generic;
using Solution.Types.InferenceEngine;
using Solution.Types.InferenceEngine.KnowledgeClasses;

namespace Solution.Types.CommandXME
{
    public class RetrievedScheduleCollection
    {
        public List<DiagnosticActionKnowledge> Diagnostics { get; set; }
        public List<ScheduleKnowledge> PersistedSchedule { get; set; }
        public ISolutionInferenceEngine InferenceEngine { get; set; }
    }
}
