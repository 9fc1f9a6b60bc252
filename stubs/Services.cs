// Stand-ins for Unity Ads (UnityEngine.Advertisements) and Unity Analytics (UnityEngine.Analytics):
// no ad is fetched and no event is sent; each is printed.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported => true;
        public static bool isInitialized { get; internal set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
            Console.WriteLine("Unity Ads initialised for " + gameId);
        }

        public static void Show()
        {
            Console.WriteLine(isInitialized ? "Unity ad shown" : "Unity ad not shown: not initialised");
        }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void SendEvent(string customEventName, object value, int version, string prefix)
        {
            Console.WriteLine("Analytics event " + prefix + customEventName + " = " + value);
        }
    }
}
