// A plain stand-in for the Unity engine's scenes and frames: only what src/ and example/ call.
using System.Reflection;
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static List<GameObject> objects = new();
    // What the host registered under each name builds that scene.
    public static Dictionary<string, Action> scenes = new();
    static int frames;
    static HashSet<MonoBehaviour> started = new();
    public static void LoadScene(string name) { objects.Clear(); scenes[name](); }
    public static void Frame()
    {
        Time.time = ++frames * Time.deltaTime;
        foreach (var method in new[] { "Update", "FixedUpdate" })
            foreach (var m in objects.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => objects.Contains(m.gameObject)))
            {
                if (started.Add(m)) Send(m, "Start");
                Send(m, method);
            }
        foreach (var g in objects.ToList())
            if (objects.Contains(g) && g.GetComponent<Rigidbody2D>() is { } rb)
            {
                rb.velocity.y -= 9.81f * rb.gravityScale * Time.deltaTime;
                Move(g, rb, new(rb.velocity.x * Time.deltaTime, 0));
                Move(g, rb, new(0, rb.velocity.y * Time.deltaTime));
            }
    }
    // A move that would enter another box is stopped on its axis, and both objects' scripts are told.
    static void Move(GameObject g, Rigidbody2D rb, Vector3 step)
    {
        var to = g.transform.position + step;
        var other = objects.FirstOrDefault(o => o != g && Physics2D.Overlap(to, g.GetComponent<BoxCollider2D>().size, o));
        if (other == null) { g.transform.position = to; return; }
        if (step.x != 0) rb.velocity.x = 0; else rb.velocity.y = 0;
        foreach (var (a, b) in new[] { (g, other), (other, g) })
            foreach (var m in a.components.OfType<MonoBehaviour>()) Send(m, "OnCollisionEnter2D", new Collision2D { gameObject = b });
    }
    static void Send(object m, string name, params object[] args) => m.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(m, args);
}
