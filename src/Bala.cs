/*
 * Moves a 2D bullet at a constant speed along a direction given after spawning. On any collision
 * it calls Hit on a Masista if the other object has one, then destroys itself.
 */
using UnityEngine;

public class Bala : MonoBehaviour
{
    public float speed = 10f;
    private Rigidbody2D rb;
    private Vector2 Dir;

    private void Start()
    {
        rb=GetComponent<Rigidbody2D>();
    }

    private void FixedUpdate()
    {
        // Velocity is reassigned every physics step; until SetDirection runs, Dir is zero and the
        // bullet stays still.
        rb.velocity=Dir*speed;
    }

    public void SetDirection(Vector2 direction){
        Dir=direction;
    }

    public void DestruirBala()
    {
        Destroy(gameObject);
    }

    /// <summary>
    /// Only objects carrying Masista take damage; any hit destroys the bullet.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D colision){
        var enemigo=colision.gameObject.GetComponent<Masista>();
        if(enemigo != null)
        {
            enemigo.Hit();
        }
        DestruirBala();
    }
}
