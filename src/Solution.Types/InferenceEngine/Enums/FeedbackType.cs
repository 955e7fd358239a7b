/*
 * Feedback timing options; NoFeedback is zero, the rest count up from 1.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum FeedbackType
    {
        NoFeedback = 0,
        DelayFeedback,
        InferredFeedback,
        ImmediatelyFeedback
    }
}
