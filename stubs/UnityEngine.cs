// A plain stand-in for the Unity engine, which is not rebuilt here: only the members that src calls.
namespace UnityEngine;

using System.Collections.Generic;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public static class Vector2
{
    public static Vector3 up => new(0, 1, 0);
}

public class Object
{
    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject();
        copy.transform.position = original.transform.position;
        // Copies only the position and a shallow clone of each component, unlike Unity, which also
        // copies rotation, scale and child objects.
        foreach (var c in original.components) copy.Add((Component)c.MemberwiseClone());
        return copy;
    }
    public static void Destroy(GameObject obj, float t) => obj.life = t;
}

public class GameObject : Object
{
    public static List<GameObject> all = new(); // the scene
    public List<Component> components = new();
    public Transform transform = new();
    public bool activeSelf = true;
    public float life = float.PositiveInfinity; // scaled seconds left in the scene
    public GameObject() => all.Add(this);
    public void SetActive(bool value) => activeSelf = value;
    public T Add<T>(T c) where T : Component { c.gameObject = this; components.Add(c); return c; }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
}

public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector3 velocity; }
public class Collider2D : Component { }
public class Transform { public Vector3 position; }

public static class Time
{
    public static float timeScale = 1;
    /// <summary>
    /// Fixed at one sixtieth of a second, unlike Unity, which reports the measured length of the
    /// last frame.
    /// </summary>
    public static float unscaledDeltaTime => 1 / 60f;
    public static float deltaTime => unscaledDeltaTime * timeScale;
}

public static class Input
{
    public static bool mouseDown; // in this frame
    public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
}

public static class Random
{
    static System.Random source = new();
    public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
}
