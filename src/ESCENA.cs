/*
 * Button handler that loads the INICIO scene when it is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ESCENA : MonoBehaviour
{
    public void RestartButton()
    {
        SceneManager.LoadScene("INICIO");
    }
}
