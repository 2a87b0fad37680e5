using UnityEngine.SceneManagement;
using UnityEngine;

//quick and easy transition back to the menu from the credits
public class BackToMenu : MonoBehaviour
{
    /// <summary>
    /// The scene name must exactly match a scene added to the build settings.
    /// </summary>
    public void  OnMouseDown()
    {
        SceneManager.LoadScene("Menu Scene");
    }
}
