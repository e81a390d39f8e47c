// A plain stand-in for the Unity engine, which can't run here: only what the scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y) { public float x = x, y = y, z; }

public class Transform { public Vector3 position; }

public class Object
{
    static List<MonoBehaviour> scene = new(), fresh = new();
    static List<(float t, IEnumerator e)> waits = new();
    static float now;

    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject();
        // The copy gets a new Transform at the origin, unlike Unity, which copies the original's
        // position; the components are shallow copies.
        foreach (var c in original.components) Add(copy, (MonoBehaviour)c.MemberwiseClone());
        return copy;
    }

    /// <summary>
    /// Includes components on inactive objects, which Unity leaves out.
    /// </summary>
    public static T[] FindObjectsOfType<T>() => scene.OfType<T>().ToArray();

    // Starts what was added since the last run, then plays that many seconds of coroutines in time order.
    public static void Run(float seconds)
    {
        var started = fresh.ToArray();
        fresh.Clear();
        foreach (var c in started) Call(c, "Start");
        var end = now + seconds;
        while (waits.Count > 0 && waits.MinBy(w => w.t) is var next && next.t <= end)
        {
            waits.Remove(next);
            now = next.t;
            Step(next.e);
        }
        now = end;
    }

    protected static T Add<T>(GameObject g, T c) where T : MonoBehaviour
    {
        c.gameObject = g;
        g.components.Add(c);
        scene.Add(c);
        fresh.Add(c);
        Call(c, "Awake");
        return c;
    }

    protected static void Step(IEnumerator e)
    {
        if (e.MoveNext()) waits.Add((now + (e.Current is WaitForSeconds w ? w.seconds : 0), e));
    }

    /// <summary>
    /// Only non-public Awake and Start are found, while Unity calls them whatever their access.
    /// </summary>
    static void Call(Object o, string name) => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
}

public class GameObject : Object
{
    public Transform transform = new();
    public bool activeSelf = true;
    internal List<MonoBehaviour> components = new();
    public T AddComponent<T>() where T : MonoBehaviour, new() => Add(this, new T());
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only sets the flag; Unity would also stop this object's coroutines.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public void StartCoroutine(IEnumerator routine) => Step(routine);
}

public record WaitForSeconds(float seconds);

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static void SetInt(string key, int value) => ints[key] = value;
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
}

public static class SystemInfo { public static string operatingSystem = Environment.OSVersion.ToString(), deviceModel = Environment.MachineName; }

public static class Application
{
    public static string productName = AppDomain.CurrentDomain.FriendlyName, version = "1.0";
    /// <summary>
    /// Prints the URL instead of opening it.
    /// </summary>
    public static void OpenURL(string url) => Console.WriteLine(url);
}

public static class WWW { public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s); }
