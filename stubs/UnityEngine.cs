// A plain stand-in for the Unity engine, with no physics: no gravity. A Vector2 is a Vector3 whose z is 0.
global using Vector2 = UnityEngine.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode
{
    Space
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up = new(0, 1, 0), left = new(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public static class Mathf
{
    /// <summary>
    /// Throws if min exceeds max in this stub, unlike Unity's Mathf.Clamp.
    /// </summary>
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 in this stub, unlike Unity, where it varies per frame.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public static class Input
{
    public static string pressed;
    public static bool GetKeyDown(KeyCode key) => pressed == key.ToString();
    public static bool GetMouseButtonDown(int button) => pressed == button.ToString();
}

public class Transform
{
    public Vector3 position, eulerAngles;
}

public class GameObject : List<MonoBehaviour>
{
    public static List<GameObject> scene = new();
    public Transform transform = new();
    public float timeLeft = float.MaxValue;

    public void Send(string message)
    {
        foreach (var component in this)
            component.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
    }

    public static void Play()
    {
        while ((Input.pressed = Console.ReadLine()) != null)
        {
            scene.ToList().ForEach(o => o.Send("Update"));
            scene.RemoveAll(o => (o.timeLeft -= Time.deltaTime) <= 0);
            Console.WriteLine(string.Join(" ", scene.Select(o => $"{o.transform.position} {o.transform.eulerAngles.z}")));
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    /// <summary>
    /// A missing component throws in this stub, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.OfType<T>().First();

    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject();
        copy.AddRange(original.Select(component => (MonoBehaviour)component.MemberwiseClone()));
        copy.ForEach(component => component.gameObject = copy);
        GameObject.scene.Add(copy);
        copy.Send("Awake");
        return copy;
    }

    public static void Destroy(GameObject obj, float t) => obj.timeLeft = t;
}

public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity;
}
