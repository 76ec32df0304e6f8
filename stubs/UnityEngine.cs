// A plain stand-in for the Unity engine (Unity 4 API), which is not rebuilt here: only the
// members called. With no renderer, animations print what they set or play.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Removes a GameObject from the scene at once and ignores anything else, unlike Unity, which
    /// also destroys components and defers destruction to the end of the frame.
    /// </summary>
    public static void Destroy(Object obj)
    {
        GameObject.scene.Remove(obj as GameObject);
    }
}

public class GameObject : Object
{
    public static List<GameObject> scene = new List<GameObject>();

    public string tag;

    private List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name)
    {
        return scene.Find(delegate (GameObject gameObject) { return gameObject.name == name; });
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component
    {
        return GetComponents<T>().FirstOrDefault();
    }

    public T[] GetComponents<T>() where T : Component
    {
        return components.OfType<T>().ToArray();
    }

    /// <summary>
    /// A message that no component handles is ignored here, unlike Unity, which by default logs an
    /// error.
    /// </summary>
    public void SendMessage(string methodName, object value)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
            {
                method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
            }
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public string tag
    {
        get { return gameObject.tag; }
    }

    public Animation animation
    {
        get { return gameObject.GetComponent<Animation>(); }
    }
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class Rigidbody2D : Component
{
    public float mass = 1;
}

public class Animator : Component
{
    private Dictionary<string, bool> bools = new Dictionary<string, bool>();

    public void SetBool(string name, bool value)
    {
        bools[name] = value;
        Debug.Log(gameObject.name + " animator: " + name + " = " + value);
    }

    public bool GetBool(string name)
    {
        return bools.ContainsKey(name) && bools[name];
    }
}

public class Animation : Component
{
    private string playing;

    public void CrossFade(string animation)
    {
        playing = animation;
        Debug.Log(gameObject.name + " plays " + animation);
    }

    public bool IsPlaying(string animation)
    {
        return playing == animation;
    }
}

public static class Input
{
    public static List<string> buttonsDown = new List<string>();

    public static bool GetButtonDown(string buttonName)
    {
        return buttonsDown.Contains(buttonName);
    }
}

public static class Time
{
    /// <summary>
    /// A settable field that the host advances, unlike Unity's read-only property.
    /// </summary>
    public static float time;
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public static class Application
{
    public static string[] levels;

    public static int loadedLevel;

    public static bool isLoadingLevel;

    public static string loadedLevelName
    {
        get { return levels[loadedLevel]; }
    }

    // The host builds the level at the end of the frame.
    public static void LoadLevel(int index)
    {
        if (index < 0 || index >= levels.Length)
        {
            Debug.Log("Level " + index + " is not in the build settings");
            return;
        }
        loadedLevel = index;
        isLoadingLevel = true;
    }

    public static void LoadLevel(string name)
    {
        LoadLevel(Array.IndexOf(levels, name));
    }
}
