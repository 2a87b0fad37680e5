using UnityEngine.SceneManagement;
using UnityEngine;

//quick and easy transition from the menu into the first scene
public class SceneV1Transition : MonoBehaviour
{
    /// <summary>
    /// The scene name must exactly match a scene added to the build settings.
    /// </summary>
    public void  OnMouseDown()
    {
        SceneManager.LoadScene("Scene V1");
    }
}
