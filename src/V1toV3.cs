/*
 * Loads SceneV3 on click, the same target as SceneV3Transition.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class V1toV3 : MonoBehaviour
{
    public void  OnMouseDown()
    {
        SceneManager.LoadScene("SceneV3");
    }
}
