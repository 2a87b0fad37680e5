/*
 * On click, marks the blanket as held in a private static flag and prints a confirmation to the
 * console.
 */
using UnityEngine;

public class StoreBlanket : MonoBehaviour
{
    private static bool blanketInv = false;
    public GameObject blanket;


    public void OnMouseDown()
    {
        blanketInv = true;
        if (blanketInv == true){
            print("you have blanket");
        }
        else if (blanketInv == false){
            print("You do not have the blanket");
        }
    }
}
