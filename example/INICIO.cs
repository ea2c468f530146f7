// The editor's part: builds the scene INICIO, then plays a frame per typed line.
using UnityEngine;
using UnityEngine.SceneManagement;

// Builds the scene INICIO and plays it from standard input: each line sets that frame's keys, a
// line holding 'r' first restarts through ESCENA, and after the frame the time and each object's
// position are printed, plus scale and Running for objects with an Animator.
SceneManager.scenes["INICIO"] = () =>
{
    var bala = new GameObject("Bala", default, new BoxCollider2D(), new Rigidbody2D { gravityScale = 0 }, new Bala());
    // Taking the bullet out of the scene list keeps it from updating or colliding, while
    // RectorMovimiento still holds it as BulletPrefab.
    UnityEngine.Object.Destroy(bala);
    new GameObject("suelo", new(5, -1.5f), new BoxCollider2D { size = new(14, 1) });
    var rector = new GameObject("Rector", default, new BoxCollider2D { size = new(1, 2) }, new Rigidbody2D(), new Animator(), new RectorMovimiento { BulletPrefab = bala });
    rector.transform.localScale = new(0.2776712f, 0.2504334f, 0.2673f);
    new GameObject("Masista", new(5, 0), new BoxCollider2D { size = new(1, 2) }, new Masista());
    new GameObject("camara", new(0, 1, -10), new camara { Rector = rector });
    new GameObject("ESCENA", default, new ESCENA());
};
SceneManager.LoadScene("INICIO");
for (string line; (line = Console.ReadLine()) != null;)
{
    Input.keys = line;
    if (line.Contains('r')) SceneManager.objects.Find(g => g.name == "ESCENA").GetComponent<ESCENA>().RestartButton();
    SceneManager.Frame();
    Console.WriteLine($"{Time.time:0.00} " + string.Join(" ", SceneManager.objects.Select(g => g.name + g.transform.position
        + (g.GetComponent<Animator>() is { } anim ? $" {g.transform.localScale.x:0.00} Running={anim.bools.GetValueOrDefault("Running")}" : ""))));
}
