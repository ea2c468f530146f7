/*
 * Player controller. Update reads horizontal input, mirrors the scale to face the move direction,
 * raycasts downward for ground, jumps, shoots with a cooldown and reloads INICIO after a fall.
 * FixedUpdate turns the stored input into horizontal velocity.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RectorMovimiento : MonoBehaviour {
    public float JumpForce=400f;
    public GameObject BulletPrefab;
    private Rigidbody2D rb;
    private Animator anim;
    private float Horizontal;
    private bool Grounded;
    private float lastshoot;

    private bool sal=true;

    private void Start(){
        rb=GetComponent<Rigidbody2D>();
        anim=GetComponent<Animator>();  
    }

    private void Update(){
        Horizontal=Input.GetAxis("Horizontal");
        if(Horizontal<0.0f){
            transform.localScale=new Vector3(-0.2776712f,0.2504334f,0.2673f);
        }else if(Horizontal>0.0f){
            transform.localScale=new Vector3(0.2776712f,0.2504334f,0.2673f);
        }
        anim.SetBool("Running",Horizontal!=0.0f);
        Debug.DrawRay(transform.position,Vector3.down*1.5f,Color.red);
        // Grounded is true whenever this ray hits any collider within 1.5 units below the player's
        // position.
        if(Physics2D.Raycast(transform.position,Vector3.down,1.5f)){
            Grounded=true;
           
        }else{
            Grounded=false;
            
        }

        if(Input.GetKeyDown(KeyCode.W)&&Grounded){
           Jump();
        }

        // One shot per half second: after a shot at time 3.0, E is ignored until Time.time passes
        // 3.5.
        if(Input.GetKeyDown(KeyCode.E) && Time.time>lastshoot+0.5f){
            Shoot();
            lastshoot=Time.time;
        }

        // Falling below y = -5.28 reloads INICIO.
        if(rb.position.y < -5.28f){
            SceneManager.LoadScene("INICIO");
        }
    }

    private void Shoot(){
        Vector3 direction;
        // Exact float comparison matches because Update assigns this same literal when moving
        // right.
        if(transform.localScale.x == 0.2776712f)
        {
            direction=Vector3.right;
            sal=false;
        }else{
            direction=Vector3.left;
        }

        
        if(sal){
            direction=Vector3.right;
            // The bullet spawns 1.5 units from the player along direction, for example at x + 1.5
            // for right.
            GameObject bullet= Instantiate(BulletPrefab,transform.position+direction*1.5f,Quaternion.identity);
            bullet.GetComponent<Bala>().SetDirection(direction);
        }else{
            GameObject bullet= Instantiate(BulletPrefab,transform.position+direction*1.5f,Quaternion.identity);
            bullet.GetComponent<Bala>().SetDirection(direction);
        }
        
    }    

    private void Jump(){
        rb.AddForce(Vector2.up*JumpForce);
    }

    private void FixedUpdate(){
        // Axis input times 4 sets horizontal speed. Vertical velocity is kept, so jumps and
        // gravity still act.
        rb.velocity=new Vector2(Horizontal*4f,rb.velocity.y);
    }
}
