/*
 * Holds an event-name constant whose value matches its identifier.
 */
namespace Analytics
{
    public static class AnalyticsNames
    {
        public const string rewardedAdRequested = "rewardedAdRequested";
    }
}
