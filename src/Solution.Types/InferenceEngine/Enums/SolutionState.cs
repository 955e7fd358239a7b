/*
 * Same members and values as AgentState, 0 through 4, implicitly numbered.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum SolutionState
    {
        Diagnostic = 0,
        ProblemSelection,
        SolutionSelection,
        Fixing,
        Review
    }
}
