/*
 * Turns the empty beaker into whale oil on click, but only after the striker has lit the fire and
 * the blubber has been picked up. Otherwise it prints a hint matching whichever of the two is
 * missing.
 */
using UnityEngine;

public class MakeWhaleOil : MonoBehaviour
{
    /// <summary>
    /// Static so WinCondition can read it from another object.
    /// </summary>
    public static bool WhaleOilInv = false;
    public GameObject emptybeaker;
    public GameObject whaleoil;
    public GameObject whaleoiltext;

    public void OnMouseDown()
    {
        if (StrikerPlacement.FireLit == true && StoreBlubber.BlubberInv == true){
            emptybeaker.SetActive(false);
            whaleoil.SetActive(true);
            WhaleOilInv = true;
            whaleoiltext.SetActive(true);
        }
        else if (StrikerPlacement.FireLit == true && StoreBlubber.BlubberInv == false){
            print("What will you melt?");
        }
        else if (StrikerPlacement.FireLit == false && StoreBlubber.BlubberInv == true){
            print("If only you had a flame, to melt down that bluber");
        }
        else if (StrikerPlacement.FireLit == false && StoreBlubber.BlubberInv == false){
            print("Some sort of still for making oil");
        }
    }
}
