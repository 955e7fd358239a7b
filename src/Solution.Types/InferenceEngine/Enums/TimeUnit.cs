/*
 * Time units with implicit values: Seconds 0, Minutes 1, Hours 2, Days 3.
 */
namespace Solution.Types.InferenceEngine.Enums
{
    [System.Flags]
    public enum TimeUnit
    {
        Seconds = 0,
        Minutes,
        Hours,
        Days
    }
}
