namespace Solution.Types.InferenceEngine.Enums
{
    /// <summary>
    /// OS version constraint for the defined actions
    /// </summary>
    [System.Flags]
    public enum OsConstraintOption
    {
        /// <summary>
        /// Win7 is 0, so it is also the default value.
        /// </summary>
        Win7 = 0,
        Win8,
        WinBlue //Windows 8.1, expansion
    }
}
