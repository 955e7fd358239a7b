/*
 * Agent stages with explicit values, Diagnostic 0 through Review 4.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum AgentState
    {
        Diagnostic = 0,
        ProblemSelection = 1,
        SolutionSelection = 2,
        Fixing = 3,
        Review = 4
    }
}
