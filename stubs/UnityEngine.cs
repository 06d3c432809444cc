// A plain stand-in for the Unity engine: only the members that src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public struct Vector3
{
}
public class Transform
{
    public Vector3 position;
}
public class AudioClip
{
    public string name;
}
public enum KeyCode
{
    Space,
    Mouse0
}
public static class Time
{
    public static float timeScale = 1;
    public static float time;
}
public static class Screen
{
    public static bool fullScreen = true;
}
public static class Application
{
    public static bool hasQuit;
    public static void Quit() => hasQuit = true;
}
public static class Input
{
    public static KeyCode? pressed;
    public static bool GetKeyDown(KeyCode key) => key == pressed;
}
public class GameObject
{
    public static readonly List<GameObject> objects = new();
    public string name;
    public string tag;
    public bool activeSelf = true;
    internal readonly List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        objects.Add(this);
    }
    public GameObject gameObject => this;
    /// <summary>
    /// This only flips the flag; Unity also calls OnEnable or OnDisable on the object's behaviours.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public static GameObject Find(string name) => objects.Find(o => o.activeSelf && o.name == name);
    /// <summary>
    /// An undefined tag here just finds nothing and gives null, unlike Unity, which throws for tags
    /// that are not defined.
    /// </summary>
    public static GameObject FindWithTag(string tag) => objects.Find(o => o.activeSelf && o.tag == tag);
}
public class Component
{
    public GameObject gameObject;
    public Transform transform = new();
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component
{
    bool started;
    readonly List<(string method, float next, float rate)> invokes = new();

    public void InvokeRepeating(string methodName, float time, float repeatRate) => invokes.Add((methodName, Time.time + time, repeatRate));
    public void CancelInvoke() => invokes.Clear();

    public static void Frame(float deltaTime)
    {
        Time.time += deltaTime * Time.timeScale;
        foreach (var behaviour in GameObject.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
        {
            behaviour.Frame();
        }
    }

    void Frame()
    {
        if (!started)
        {
            started = true;
            Call("Start");
        }
        for (int i = 0; i < invokes.Count; i++)
        {
            while (i < invokes.Count && invokes[i].next <= Time.time)
            {
                var (method, next, rate) = invokes[i];
                invokes[i] = (method, next + rate, rate);
                Call(method);
            }
        }
        Call("Update");
    }

    void Call(string method)
    {
        for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
        {
            var found = type.GetMethod(method, Instance | Public | NonPublic);
            if (found != null)
            {
                found.Invoke(this, null);
                return;
            }
        }
    }
}
public class AudioSource : Component
{
    public static readonly List<AudioClip> played = new();
    public bool isPlaying = true;
    public void Pause() => isPlaying = false;
    /// <summary>
    /// This only records the clip for the host to report; Unity plays it through a temporary audio
    /// source at the position.
    /// </summary>
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => played.Add(clip);
}
public class Animator : Component
{
    public string trigger;
    public void SetTrigger(string name) => trigger = name;
}
