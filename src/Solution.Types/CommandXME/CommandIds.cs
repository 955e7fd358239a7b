/*
 * Shared string keys that identify commands, so the code posting a command and the code handling
 * it match on the same text.
 */
namespace Solution.Types.CommandXME
{
    /// <summary>
    /// Commands are the messages that are posted to the command pump defined in CommandBase.cs
    /// </summary>
    public class CommandIds
    {
        public const string KnowledgeStoreUpdatedCommand = "KnowledgeStoreUpdated";
        public const string AssertDiagnosticResultCommand = "AssertDiagnosticResult";
        public const string DeleteEntriesFromPersistedListCommand = "DeleteEntriesFromPersistedList";
        public const string AssertScheduleCommand = "AssertSchedule";
        public const string VaioCareUIDisplayedCommand = "VaioCareUIDisplayed";
        /// <summary>
        /// Unlike most keys here, this value keeps the Command suffix, as do GetDiagnosticsCommand
        /// and ExecuteFixActionCommand, so match on the constant rather than the member name.
        /// </summary>
        public const string AssertSolutionResultCommand = "AssertSolutionResultCommand";
        /// <summary>
        /// The only all-lower-case value here, so a case-sensitive comparison needs exactly this
        /// text.
        /// </summary>
        public const string ShutdownApp = "shutdownapp";
        public const string InferenceEngineInitialized = "InferenceEngineInitialized";

        public const string GetDiagnosticsCommand = "GetDiagnosticsCommand";
        public const string ExecuteFixActionCommand = "ExecuteFixActionCommand";
        public const string FixActionScriptExecutionCompleted = "FixActionScriptExecutionCompleted";
        public const string EventTrigger = "EventTrigger";
        /// <summary>
        /// These four values match the DiagnosticEventTriggerType member names, except LogonEvent,
        /// whose value adds EVENT to that enum's LOGON.
        /// </summary>
        public const string WM_DEVICECHANGE = "WM_DEVICECHANGE";
        public const string WM_POWERBROADCAST = "WM_POWERBROADCAST";
        public const string SonyAsyncEvent = "SONYASYNCEVENT";
        public const string LogonEvent = "LOGONEVENT";
    }
}
