/*
 * Enemy health: each Hit lowers vida, and the object is destroyed once vida reaches zero or below.
 */
using UnityEngine;

public class Masista : MonoBehaviour
{
    public int vida = 2;
    private void Start()
    {
        
    }

    private void Update()
    {
        
    }

    public void Hit(){
        vida--;
        if(vida<=0){
            Destroy(gameObject);
        }
    }
}
