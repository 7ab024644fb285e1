// Stand-in for the GameAnalytics service: an analytics service is not rebuilt, so nothing is sent.
namespace GameAnalyticsSDK
{
    public enum GAResourceFlowType { Undefined, Source, Sink }

    public static class GameAnalytics
    {
        public static void Initialize() { }
        public static void NewDesignEvent(string eventName, float eventValue) { }
        public static void NewResourceEvent(GAResourceFlowType flowType, string currency, float amount, string itemType, string itemId) { }
    }
}
