/*
 * Hides the assigned item when the attached object is clicked.
 */
using UnityEngine;

public class PickUp : MonoBehaviour
{   
    public GameObject item;

    public void OnMouseDown()
    {
        item.SetActive (false);
    }
}
