/*
 * Builds a "Sidewalks" parent with one child per argument, each placed at the x parsed from that
 * argument. It then attaches a SidewalkReductor, sets its private container field through
 * reflection and invokes its private ReductSidewalks. Last, it adds a TimerForFirst20Minutes on a
 * separate object.
 */
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        var container = new GameObject("Sidewalks");
        for (int i = 0; i < args.Length; i++)
        {
            var piece = new GameObject("Sidewalk " + i);
            piece.transform.position = new Vector3(float.Parse(args[i]), 0, 0);
            piece.transform.SetParent(container.transform);
        }
        var reductor = container.AddComponent<SidewalkReductor>();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        // The field must be set before the Invoke below, since ReductSidewalks is called with no
        // arguments.
        reductor.GetType().GetField("_sidewalkContainer", flags).SetValue(reductor, container.transform);
        reductor.GetType().GetMethod("ReductSidewalks", flags).Invoke(reductor, null);
        new GameObject("Timer").AddComponent<TimerForFirst20Minutes>();
    }
}
