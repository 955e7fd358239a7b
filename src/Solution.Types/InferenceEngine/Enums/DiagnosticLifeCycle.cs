/*
 * Diagnostic run modes numbered from 1, so a default-initialized value matches none of them.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum DiagnosticLifeCycle
    {
        RealTime = 1,
        Scheduled,
        OnDemand,
        ScheduledUntilFound,
        EventTrigger,
        EventTriggerUntilFound
    }
}
