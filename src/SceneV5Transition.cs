/*
 * Loads Scene V5 when something calls the public NextScene method, not on click.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class SceneV5Transition : MonoBehaviour
{
    public void NextScene()
    {
        SceneManager.LoadScene("Scene V5");
    }
}
