/*
 * On click, hides the YoungLad object and shows SomeOil in its place.
 */
using UnityEngine;

public class SpeachJunction : MonoBehaviour
{
    public GameObject YoungLad;
    public GameObject SomeOil;

    public void OnMouseDown(){
        YoungLad.SetActive(false);
        SomeOil.SetActive(true);
    }
}
