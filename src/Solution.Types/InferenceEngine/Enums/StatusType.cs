namespace Solution.Types.InferenceEngine.Enums
{
    /// <summary>
    /// Status of the defined diagnostics
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// Dev is 0, so it is the default value.
        /// </summary>
        Dev = 0,
        ReadyForQA
    }
}
