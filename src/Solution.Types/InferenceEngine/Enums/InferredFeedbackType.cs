/*
 * Inferred feedback outcome, with Unknown as the zero default value.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum InferredFeedbackType
    {
        Unknown,
        InferredYes,
        InferredNo
    }
}
