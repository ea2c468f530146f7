// A plain stand-in for the Unity engine: only what src/ and example/ call.
global using Vector2 = UnityEngine.Vector3;
using UnityEngine.SceneManagement;
namespace UnityEngine;

// Vector2 is this with z at zero.
public record struct Vector3(float x, float y, float z = 0)
{
    /// <summary>
    /// Imitates the few Unity types the game uses, with one shared object list standing in for the
    /// scene.
    /// </summary>
    public static readonly Vector3 up = new(0, 1), down = new(0, -1), left = new(-1, 0), right = new(1, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x:0.00}, {y:0.00})";
}
public enum Quaternion { identity }
public enum Color { red }
public enum KeyCode { W, E }
public class Object
{
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it only after the current frame's
    /// updates.
    /// </summary>
    public static void Destroy(GameObject g) => SceneManager.objects.Remove(g);
    public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
        => new(prefab.name, position, prefab.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
}
public class Transform { public Vector3 position, localScale = new(1, 1, 1); }
// A new object goes into the scene.
public class GameObject : Object
{
    public string name;
    public Transform transform = new();
    public Component[] components;
    public GameObject(string name, Vector3 position, params Component[] components)
    {
        (this.name, transform.position, this.components) = (name, position, components);
        foreach (var c in components) c.gameObject = this;
        SceneManager.objects.Add(this);
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class BoxCollider2D : Component { public Vector2 size = new(1, 1); }
public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public float gravityScale = 1;
    public Vector2 position => transform.position;
    public void AddForce(Vector2 force) => velocity = velocity + force * Time.deltaTime;
}
public class Animator : Component { public Dictionary<string, bool> bools = new(); public void SetBool(string name, bool value) => bools[name] = value; }
public class Collision2D { public GameObject gameObject; }
// The keys typed for the frame.
public static class Input
{
    public static string keys = "";
    /// <summary>
    /// Ignores the axis name and gives -1, 0 or 1 straight from the typed keys, unlike Unity's
    /// named, smoothed axes.
    /// </summary>
    public static float GetAxis(string axis) => (keys.Contains('d') ? 1 : 0) - (keys.Contains('a') ? 1 : 0);
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString().ToLower());
}
public static class Time { public static float time, deltaTime = 0.02f; }
public static class Debug { public static void DrawRay(Vector3 start, Vector3 direction, Color color) { } }
public static class Physics2D
{
    // An axis-aligned ray, as a box of no width, meets no box that holds its origin.
    public static bool Raycast(Vector2 origin, Vector2 direction, float distance) => SceneManager.objects.Any(g => !Overlap(origin, default, g)
        && Overlap(origin + direction * (distance / 2), new Vector3(Math.Abs(direction.x), Math.Abs(direction.y)) * distance, g));
    public static bool Overlap(Vector3 centre, Vector3 size, GameObject g) => g.GetComponent<BoxCollider2D>() is { } box
        && Math.Abs(centre.x - g.transform.position.x) * 2 < size.x + box.size.x && Math.Abs(centre.y - g.transform.position.y) * 2 < size.y + box.size.y;
}
