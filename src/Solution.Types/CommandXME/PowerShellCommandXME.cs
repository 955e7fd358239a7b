namespace Solution.Types.CommandXME
{
    /// <summary>
    /// Commands based on CommandXme framework.
    /// The commands are currently only supported by the SonicWatchService when
    /// communication with PowerShell scripts (in a form of powershell.exe executable).
    /// Use Powershell utility like StdFuncs.PowerShell.ps1 to use the commands first.
    /// </summary>
    public class PowerShellCommandXME
    {
        /// <summary>
        /// The values, not the constant names, carry the command to the PowerShell side, so a
        /// changed value must be changed in the scripts as well.
        /// </summary>
        public const string FIX_ACTION = @"FixScriptExecution";
        public const string DIAG_ACTION = @"DiagnosticScriptExecution";
        public const string WEB = @"WebAction";
        public const string METRICS_DIAG_ACTION = @"MetricsScriptExecution";
    }
}
