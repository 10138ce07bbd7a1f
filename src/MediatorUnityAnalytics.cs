/*
 * Sends a "TimerFirstMinutes" analytics custom event whose data holds one entry, the seconds
 * count.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;

public static class MediatorUnityAnalytics
{
    public static void TimerFirstMinutes(int seconds)
    {
        Analytics.CustomEvent("TimerFirstMinutes", new Dictionary<string, object> { ["seconds"] = seconds });
    }
}
