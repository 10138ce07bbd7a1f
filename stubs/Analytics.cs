// Stand-in for the Unity Analytics service: logs each custom event instead of sending it.
namespace UnityEngine.Analytics;

public static class Analytics
{
    public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) =>
        Debug.Log($"{customEventName} {string.Join(", ", eventData)}");
}
