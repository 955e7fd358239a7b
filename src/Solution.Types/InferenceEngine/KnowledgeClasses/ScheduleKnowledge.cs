/*
 * Pairs an Id with a RunOn DateTime for one schedule entry.
 */
using System;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    public class ScheduleKnowledge 
    {
        public DateTime RunOn { get; set; }

        public string Id { get; set; }
    }
}
