/*
 * Loads SampleScene on click, the same target as SceneV2Transition.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class V1toV2 : MonoBehaviour
{
    public void  OnMouseDown()
    {
        SceneManager.LoadScene("SampleScene");
    }
}
