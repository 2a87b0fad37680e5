/*
 * Marks the striker as collected on click and shows its inventory text; StrikerPlacement needs
 * this flag to light the fire.
 */
using UnityEngine;

public class StoreStriker : MonoBehaviour
{
    public static bool StrikerInv = false;
    public GameObject striker;
    public GameObject strikertext;


    public void OnMouseDown()
    {
        StrikerInv = true;
        if (StrikerInv == true){
            strikertext.SetActive(true);
        }
        else if (StrikerInv == false){
            print("You do not have the striker");
        }
    }
}
