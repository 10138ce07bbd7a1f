/*
 * Reports elapsed seconds since Start to MediatorUnityAnalytics, once a second for the first
 * minute and then every ten seconds until 1800 seconds.
 */
using System.Collections;
using UnityEngine;

public class TimerForFirst20Minutes : MonoBehaviour
{
    float countTimeFromStart=0;
    float timeoutTime=10f;
    float timeoutTimeFirstMinute = 1f;
    void Start()
    {
        StartCoroutine(TimerFirst20Minutes());
    }

    IEnumerator TimerFirst20Minutes()
    {
        // Adding 1f is exact in float, so this loop reports 1 through 60 and leaves the count at
        // exactly 60.
        while (countTimeFromStart < 60 )
        {
            yield return new WaitForSeconds(timeoutTimeFirstMinute);
            countTimeFromStart += timeoutTimeFirstMinute;
            MediatorUnityAnalytics.TimerFirstMinutes((int)countTimeFromStart);
            Debug.Log($"current time from start {countTimeFromStart}");
        }

        // Picks up from 60 and reports 70, 80 and so on, ending after 1800.
        while (countTimeFromStart<1800)
        {
            yield return new WaitForSeconds(timeoutTime);
            countTimeFromStart += timeoutTime;
            MediatorUnityAnalytics.TimerFirstMinutes((int)countTimeFromStart);
            Debug.Log($"current time from start {countTimeFromStart}");
        }
    }
}
