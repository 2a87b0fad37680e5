/*
 * Marks the blubber as collected on click and shows its inventory text; MakeWhaleOil needs this
 * flag to melt it.
 */
using UnityEngine;

public class StoreBlubber : MonoBehaviour
{
    public static bool BlubberInv = false;
    public GameObject blubber;
    public GameObject blubbertext;


    public void OnMouseDown()
    {
        BlubberInv = true;
        if (BlubberInv == true){
            blubbertext.SetActive(true);
        }
        else if (BlubberInv == false){
            print("You do not have the blubber");
        }
    }
}
