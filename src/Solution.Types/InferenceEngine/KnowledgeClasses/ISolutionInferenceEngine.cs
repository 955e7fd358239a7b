/*
 * Declares the inference engine contract: it is initialized from two Turtle strings, then context
 * is asserted, updated or retracted as Turtle text, and current knowledge is read through list
 * properties or as one InferenceGram snapshot. Schedule entries can be asserted, retracted and
 * read back, with persist defaulting to true, alongside a Shutdown call.
 */
using System.Collections.Generic;

namespace Solution.Types.InferenceEngine
{
    public interface ISolutionInferenceEngine
    {
        void Shutdown();

        void InitializeWithContextTtl(string knowledgeStoreTtl, string userContextTtl);

        /// <summary>
        /// These list properties and Agent mirror the members of InferenceGram; AllProblems and
        /// AllDiagnostics are separate lists beside Problems and Diagnostics.
        /// </summary>
        List<KnowledgeClasses.DiagnosticActionKnowledge> Diagnostics { get; }

        KnowledgeClasses.AgentKnowledge Agent { get; }

        List<KnowledgeClasses.SymptomKnowledge> Symptoms { get; }

        List<KnowledgeClasses.ProblemKnowledge> Problems { get; }

        List<KnowledgeClasses.SolutionKnowledge> Solutions { get; }

        List<KnowledgeClasses.ProblemKnowledge> AllProblems { get; }

        /// <summary>
        /// The only settable list, so callers may replace it as a whole.
        /// </summary>
        List<string> AlertedProblemIds { get; set; }

        List<KnowledgeClasses.DiagnosticActionKnowledge> AllDiagnostics { get; }

        void AssertContext(string turtleStringAssertions);

        void UpdateContext(string turtleStringAssertions, bool replaceEntireSubject);

        void RetractContext(string turtleStringAssertions);

        void UpdateInferences(string newTurtleStringAssertions);

        string GetUserContextTurtle();
        
        string GetInferencesTurtle();

        void SetReasoner(string reasonerClassName);

        InferenceGram GetInferenceGram();
        
        // method here to assert data for ScheduleKnowledge
        void AssertSchedule(List<KnowledgeClasses.ScheduleKnowledge> data, bool persist = true);

        // method here to read persisted data for ScheduleKnowledge
        List<KnowledgeClasses.ScheduleKnowledge> GetPersistedSchedule();

        // method to retract data for ScheduleKnowledge
        void RetractSchedule(List<string> removeList, bool persist = true);

        // method to get dismissed problem IDs
        List<string> GetDismissedProblemIdsFromUserContext();

        // method to get ComponentKnowledge
        ComponentKnowledge GetComponentKnowledge();

        void UpdateAlertedProblemEntryForUesrContext(KnowledgeClasses.AlertedProblemKnowledge alertedProblem);

        void RetractContextWithSubjectId(string id);
    }
}
