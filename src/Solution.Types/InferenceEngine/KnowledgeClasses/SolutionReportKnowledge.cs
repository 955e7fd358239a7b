/*
 * Three string properties, the only ones InferenceGram.CompareSolutionReport checks for
 * differences.
 */
namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    public class SolutionReportKnowledge : AbstractKnowledge
    {
        public string TimeStamp { get; set; }

        public string ResultText { get; set; }

        public string Solution { get; set; }
    }
}
