// Stand-in for the Unity engine: what these scripts call, printing what a user would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    string name;
    internal List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
        SceneManagement.SceneManager.objects.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        // Unity's AddComponent also runs Awake at once, but this stub only attaches the component.
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// This stub only prints, while Unity's SetActive changes whether the object is active.
    /// </summary>
    public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));

    public void SendMessage(string methodName, object value)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A missing method is skipped silently here, but Unity's SendMessage logs an error by
            // default.
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
    // Runs the whole routine at once, really waiting where it asks to.
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
            System.Threading.Thread.Sleep((int)(((WaitForSeconds)routine.Current).seconds * 1000));
        }
    }

    public static void print(object message) => Console.WriteLine(message);
}

public record WaitForSeconds(float seconds);

public class AudioSource : Component
{
    public void Play() => Console.WriteLine("sound played");
}

public class Animation : Component
{
    public void Play(string animation) => Console.WriteLine(animation + " played");
}

public class Animator : Component
{
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new Dictionary<string, int>();

    /// <summary>
    /// These values live only in memory, and Save prints them instead of storing them as Unity
    /// does.
    /// </summary>
    public static void SetInt(string key, int value) => ints[key] = value;

    public static void Save() => Console.WriteLine("prefs saved: " + string.Join(", ", ints));
}

public enum NetworkReachability
{
    NotReachable,
    ReachableViaLocalAreaNetwork
}

public static class Application
{
    /// <summary>
    /// Unity's internetReachability is read-only, but this stub makes it a writable field that
    /// tests assign.
    /// </summary>
    public static NetworkReachability internetReachability = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()
        ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

    public static void OpenURL(string url) => Console.WriteLine("open " + url);
}
