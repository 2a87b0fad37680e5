/*
 * Loads the credits scene when the attached object is clicked.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class CreditsTransition : MonoBehaviour
{
    public void  OnMouseDown()
    {
        
        SceneManager.LoadScene("Credits Scene");
    }
}
