/*
 * Camera follow: each frame the camera copies Rector's x position and keeps its own y and z.
 */
using UnityEngine;

public class camara : MonoBehaviour
{
    public GameObject Rector;
    private void Start()
    {
    
    }

    private void Update()
    {
        Vector3 pos=transform.position;

        pos.x=Rector.transform.position.x;

        transform.position=pos;
    }
}
