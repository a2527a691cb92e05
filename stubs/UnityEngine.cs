// A plain stand-in for the Unity engine: it logs what a player would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Only a null check here, while Unity's also treats destroyed objects as false.
    /// </summary>
    public static implicit operator bool(Object value) => value is not null;
    public static T FindObjectOfType<T>() => GameObject.Active().OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    internal void Send(string method, object value = null)
    {
        for (Type type = GetType(); type != null; type = type.BaseType)
        {
            var info = type.GetMethod(method, Instance | Public | NonPublic | DeclaredOnly);
            if (info != null)
            {
                info.Invoke(this, info.GetParameters().Length == 0 ? null : new[] { value });
                return;
            }
        }
    }
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    internal static readonly Dictionary<IEnumerator, float> coroutines = new();
    bool started;

    public void StartCoroutine(IEnumerator routine) => Resume(routine);

    static void Resume(IEnumerator routine)
    {
        coroutines.Remove(routine);
        if (routine.MoveNext())
        {
            coroutines[routine] = Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
        }
    }

    static List<MonoBehaviour> Live() => GameObject.Active().OfType<MonoBehaviour>().Where(each => each.enabled).ToList();

    public static void Run_Frame()
    {
        foreach (var behaviour in Live().Where(each => !each.started))
        {
            behaviour.started = true;
            behaviour.Send("Start");
        }
        foreach (var behaviour in Live())
        {
            behaviour.Send("Update");
        }
        // Each frame lasts a fixed 0.1 s of game time here, while Unity measures real elapsed
        // time.
        Time.time += 0.1f * Time.timeScale;
        foreach (var coroutine in coroutines.ToList())
        {
            if (Time.time >= coroutine.Value)
            {
                Resume(coroutine.Key);
            }
        }
    }
}

public class GameObject : Object
{
    internal static readonly List<GameObject> loaded = new();
    internal readonly List<Component> components = new();
    public readonly Transform transform;
    public bool activeSelf { get; private set; } = true;
    public GameObject gameObject => this;
    internal static IEnumerable<Component> Active() => loaded.Where(each => each.activeSelf).SelectMany(each => each.components);

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        loaded.Add(this);
    }

    public void SetActive(bool value)
    {
        if (activeSelf != value)
        {
            Debug.Log(name + (value ? " shown" : " hidden"));
        }
        activeSelf = value;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        component.Send("Awake");
        return component;
    }

    /// <summary>
    /// Finds hidden objects too, unlike Unity's, which returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => loaded.Find(each => each.name == name);

    /// <summary>
    /// Does nothing when no component has the method, unlike Unity's default, which logs an error.
    /// </summary>
    public void SendMessage(string method, object value = null)
    {
        foreach (var component in components.ToList())
        {
            component.Send(method, value);
        }
    }
}

public class Transform : Component
{
    public Vector3 position;
    readonly List<Transform> children = new();
    public void SetParent(Transform parent) => parent.children.Add(this);
    public IEnumerator GetEnumerator() => children.GetEnumerator();
}

public record struct Vector3(float x, float y, float z)
{
    public override string ToString() => $"({x}, {y}, {z})";
}

public class Collider : Component { }

public class Animator : Behaviour
{
    readonly Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
    public bool GetBool(string name) => bools.GetValueOrDefault(name);
}

public class AudioClip : Object { }

public record WaitForSeconds(float seconds);

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    public static float timeScale = 1, time;
}

public enum RuntimePlatform { Android, IPhonePlayer }

public static class Application
{
    /// <summary>
    /// Always Android here, while Unity reports the platform actually running.
    /// </summary>
    public static RuntimePlatform platform => RuntimePlatform.Android;
    public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, object> prefs = new();
    public static void SetString(string key, string value) => prefs[key] = value;
    public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
    public static void SetInt(string key, int value) => prefs[key] = value;
    public static int GetInt(string key) => prefs.GetValueOrDefault(key) is int value ? value : 0;
    /// <summary>
    /// Empty here, so prefs last only for the process, while Unity writes them to disk.
    /// </summary>
    public static void Save() { }
}
