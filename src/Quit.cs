/*
 * Closes the application on click; in the editor Application.Quit does nothing.
 */
using UnityEngine;


public class Quit : MonoBehaviour
{
    public void OnMouseDown()
    {
        Application.Quit();
    }
}
