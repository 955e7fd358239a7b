/*
 * User feedback answers; Unknown is zero, then Yes, No and IDontKnow.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    public enum UserFeedbackType
    {
        Unknown,
        Yes,
        No,
        IDontKnow
    }
}
