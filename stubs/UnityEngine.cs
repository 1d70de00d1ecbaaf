// Stand-in for the Unity engine: only what the player scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
public class AudioClip { }
public class Collider : Component { }
public class Transform { public Vector3 position; }
public struct RaycastHit { public Collider collider; }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 forward => new(0, 0, 1);
}

public static class Time { public static float deltaTime, timeScale; }

public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public class Object
{
    public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
    public static T[] FindObjectsOfType<T>() => Scene.components.Where(c => c.gameObject.activeSelf).OfType<T>().ToArray();
    /// <summary>
    /// Returns an empty GameObject without copying the original's components, unlike Unity, which
    /// clones it.
    /// </summary>
    public static GameObject Instantiate(GameObject original) => new();
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public T GetComponent<T>() => Scene.components.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component
    {
        T component = Activator.CreateInstance<T>();
        component.gameObject = this;
        Scene.components.Add(component);
        foreach (FieldInfo field in typeof(T).GetFields(Scene.Members))
            if (field.IsDefined(typeof(SerializeField)) && field.GetValue(component) == null)
                field.SetValue(component, Activator.CreateInstance(field.FieldType));
        Scene.Call(component, "Start");
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

/// <summary>
/// Runs the routine to its end at once, ignoring yielded waits, unlike Unity, which resumes it over
/// later frames.
/// </summary>
public class MonoBehaviour : Component { public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } } }

public class Animator : Component
{
    public void SetTrigger(string name) => Console.Write(name + " ");
    public void SetBool(string name, bool value) => Console.Write($"{name}={value} ");
}

public class AudioSource : Component
{
    public float pitch;
    public void PlayOneShot(AudioClip clip, float volumeScale) => Console.Write("sound ");
}

public static class Physics
{
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) =>
        (hitInfo = new RaycastHit { collider = Object.FindObjectOfType<Collider>() }).collider != null;
}

public static class Scene
{
    internal const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance;
    internal static List<Component> components = new();

    public static void Load()
    {
        components.Clear();
        Time.timeScale = 1;
    }

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            Call(behaviour, "Update");
    }

    internal static void Call(Component component, string name) => component.GetType().GetMethod(name, Members)?.Invoke(component, null);
}
