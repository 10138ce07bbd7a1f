// Stand-in for the Unity engine: only what src/ and Example.cs call.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool destroyed;
    static bool Alive(Object o) => o is { destroyed: false };
    public static bool operator ==(Object a, Object b) => !(Alive(a) || Alive(b)) || ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);

    public static void DestroyImmediate(Object obj)
    {
        obj.destroyed = true;
        if (obj is GameObject gameObject) DestroyImmediate(gameObject.transform);
        (obj as Transform)?.SetParent(null);
    }
}

public class GameObject : Object
{
    public string name;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = new Transform { gameObject = this };
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        // This stub runs Start at once inside AddComponent, whereas Unity calls Start later,
        // before the component's first frame update.
        typeof(T).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        return component;
    }
}

public class Component : Object { public GameObject gameObject; }

public class MonoBehaviour : Component
{
    /// <summary>
    /// This stub drains the iterator at once and ignores what it yields, so a WaitForSeconds gives
    /// no delay; Unity resumes a coroutine across frames.
    /// </summary>
    public void StartCoroutine(System.Collections.IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class Transform : Component
{
    readonly List<Transform> children = new();
    Transform parent;
    public Vector3 position;
    public Vector3 localPosition => parent == null ? position : position - parent.position;
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];

    public void SetParent(Transform newParent)
    {
        parent?.children.Remove(this);
        parent = newParent;
        newParent?.children.Add(this);
    }
}

public record struct Vector3(float x, float y, float z)
{
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public override string ToString() => $"({x}, {y}, {z})";
}

public class WaitForSeconds(float seconds);

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class SerializeField : Attribute;

public class ContextMenu(string itemName) : Attribute;
