/*
 * Loads Scene V5 on click, the same target as SceneV5Transition.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class V1toV5 : MonoBehaviour
{
    public void  OnMouseDown()
    {
        SceneManager.LoadScene("Scene V5");
    }
}
