/*
 * Loads SampleScene when something calls the public NextScene method, not on click.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class SceneV2Transition : MonoBehaviour
{
    public void NextScene()
    {
        SceneManager.LoadScene("SampleScene");
    }
}
