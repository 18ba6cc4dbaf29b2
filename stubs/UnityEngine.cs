// Stand-in for Unity: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public enum KeyCode { A, D, W }

public record struct Color32(byte r, byte g, byte b, byte a);

public record struct Vector3(float x, float y, float z);

public static class Time
{
    /// <summary>
    /// Fixed here; Unity measures it each frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Input
{
    public static string keys = "";

    public static bool GetKey(KeyCode key) => keys.Contains(key.ToString());

    public static float GetAxis(string axisName)
    {
        int held(char key) => keys.Contains(key) ? 1 : 0;
        return axisName == "Vertical" ? held('W') - held('S') : held('D') - held('A');
    }
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, params object[] value) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);

    /// <summary>
    /// Only logs; unlike Unity, the object is not destroyed after t seconds.
    /// </summary>
    public static void Destroy(GameObject obj, float t) => Debug.Log($"{obj.tag} destroyed in {t} s");
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class SpriteRenderer : Component
{
    public Color32 color;
}

public class Rigidbody2D : Component
{
    /// <summary>
    /// Turns the angle by the torque at once, unlike Unity, which feeds torque into the physics
    /// simulation.
    /// </summary>
    public void AddTorque(float torque) => transform.Rotate(0, 0, torque);
}

public class Transform
{
    public Vector3 position;
    public float angle;

    public void Rotate(float x, float y, float z) => angle += z;

    public void Translate(float x, float y, float z)
    {
        (float sin, float cos) = MathF.SinCos(angle * MathF.PI / 180);
        position.x += x * cos - y * sin;
        position.y += x * sin + y * cos;
    }
}
