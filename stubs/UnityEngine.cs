// Stand-in for Unity, the engine that drives the scripts: only the members that they call, and
// Engine.Play, the frame loop.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour { public Transform transform = new(); }

public class Transform { public Vector3 position; }

public class GameObject
{
    static List<GameObject> all = new();
    public string tag;
    public GameObject() => all.Add(this);
    /// <summary>
    /// A tag that is not defined gives null here, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindWithTag(string tag) => all.Find(g => g.tag == tag);
}

public static class Time { public static float deltaTime; }

#pragma warning disable CS0660, CS0661
public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(float d, Vector3 a) => new(d * a.x, d * a.y, d * a.z);
    public static bool operator ==(Vector3 a, Vector3 b) => Distance(a, b) < 1e-5f;
    public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
    public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt(MathF.Pow(a.x - b.x, 2) + MathF.Pow(a.y - b.y, 2) + MathF.Pow(a.z - b.z, 2));

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        float d = Distance(current, target);
        return d <= maxDistanceDelta ? target : current + maxDistanceDelta / d * (target + -1 * current);
    }
}

public static class Engine
{
    // Calls Start once, then each frame sets Time.deltaTime, calls Update and yields the time so far.
    public static IEnumerable<float> Play(MonoBehaviour script, int frames, float seconds)
    {
        Call(script, "Start");
        for (int i = 1; i <= frames; i++)
        {
            Time.deltaTime = seconds;
            Call(script, "Update");
            yield return i * seconds;
        }
    }

    static void Call(MonoBehaviour script, string name) =>
        script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
}
