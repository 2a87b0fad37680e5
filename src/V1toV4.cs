/*
 * Loads Scene V4 on click, the same target as SceneV4Transition.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class V1toV4 : MonoBehaviour
{
    public void  OnMouseDown()
    {
        SceneManager.LoadScene("Scene V4");
    }
}
