/*
 * Loads SceneV3 when something calls the public NextScene method, not on click.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class SceneV3Transition : MonoBehaviour
{
    public void NextScene()
    {
        SceneManager.LoadScene("SceneV3");
    }
}
