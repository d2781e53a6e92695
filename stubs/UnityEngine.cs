// Unity 引擎的替身：只有 src/Scripts 和示例调用的成员
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

    public override string ToString() => $"({x}, {y}, {z})";
}

public enum KeyCode { W, A, S, D, Space }

public enum ForceMode { Impulse }

public static class Time
{
    public static float deltaTime;
}

public static class Mathf
{
    public static float Abs(float f) => System.Math.Abs(f);
}

public static class Input
{
    //本帧和上一帧输入的词
    public static string[] words = { }, last;
    public static Vector3 mousePosition;

    public static bool GetKey(KeyCode key) => words.Contains(key.ToString());

    public static bool GetKeyDown(KeyCode key) => GetKey(key) && !last.Contains(key.ToString());

    public static bool GetMouseButtonDown(int button) => words.Contains("down" + button);

    public static bool GetMouseButtonUp(int button) => words.Contains("up" + button);
}

public class GameObject
{
    internal List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;

    public GameObject() => transform = AddComponent<Transform>();

    /// <summary>
    /// Only the flag changes here, while Unity also runs OnEnable or OnDisable on the object's
    /// scripts.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    //引擎以此调用 Start 和 Update，按钮以此调用其处理方法
    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            // A name that no component has is skipped silently here, while Unity's SendMessage
            // logs an error by default when nothing receives it.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class Component
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position, eulerAngles;

    //沿世界坐标轴移动，不计旋转
    public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);

    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
}

public class Rigidbody : Component
{
    public Vector3 velocity;

    //质量为 1：力直接加到速度上
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}
