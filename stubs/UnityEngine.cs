// Stand-in for the Unity engine: only what AdsManager calls.
using System;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool destroyed;
}

public class MonoBehaviour
{
    public GameObject gameObject = new GameObject();

    // The engine runs a script's Awake when it creates the script.
    public MonoBehaviour()
    {
        GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }

    public static void Destroy(GameObject obj) => obj.destroyed = true;
    public static void DontDestroyOnLoad(GameObject obj) { }
    public static void print(object message) => Console.WriteLine(message);
}
