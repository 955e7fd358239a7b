/*
 * Event kinds that trigger diagnostics; Unknown is the zero default.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum DiagnosticEventTriggerType
    {
        Unknown,
        WM_DEVICECHANGE,
        WM_POWERBROADCAST,
        SONYASYNCEVENT,
        LOGON
    }
}
