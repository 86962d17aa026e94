// A plain stand-in for the Unity engine: only the members that the game's scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Numerics;
using N = System.Numerics.Vector3;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 operator *(Vector3 v, float f) => (N)v * f;
    public static implicit operator N(Vector3 v) => new N(v.x, v.y, v.z);
    public static implicit operator Vector3(N v) => new Vector3(v.X, v.Y, v.Z);

    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public class GameObject
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new List<Component>();

    public GameObject() { transform = AddComponent<Transform>(); }

    public bool CompareTag(string tag) => this.tag == tag;

    public void SetActive(bool value) { activeSelf = value; }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // calls the named method, private ones too, on each component that has it
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A method found on no component is skipped silently here; Unity's SendMessage logs an
            // error by default.
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => N.Transform(N.UnitZ, rotation);

    // turns in its own space about z, then x, then y
    public void Rotate(Vector3 eulers)
    {
        N radians = (N)eulers * MathF.PI / 180;
        rotation *= Quaternion.CreateFromYawPitchRoll(radians.Y, radians.X, radians.Z);
    }

    public void Translate(Vector3 translation) { position = N.Transform(translation, rotation) + position; }
}

public class Rigidbody : Component
{
    public Vector3 velocity; // mass is 1

    /// <summary>
    /// Velocity changes at once and position never moves, unlike Unity, which applies the force at
    /// the next physics step.
    /// </summary>
    public void AddForce(Vector3 force) { velocity = (N)velocity + force * Time.deltaTime; }
}

public static class Time { public static float deltaTime; }

public static class Input
{
    public static string[] keysHeld = { };

    public static bool GetKey(string name) => keysHeld.Contains(name);

    /// <summary>
    /// Jumps straight to -1, 0 or 1; Unity's GetAxis smooths toward these values.
    /// </summary>
    public static float GetAxis(string axisName) => axisName == "Horizontal" ? Held("right") - Held("left") : Held("up") - Held("down");

    static int Held(string name) => GetKey(name) ? 1 : 0;
}

public static class Application
{
    public static bool isQuitting;
    public static void Quit() { isQuitting = true; }
}
