/*
 * Records the bellows as collected on click and shows its inventory text; WinCondition reads this
 * static flag.
 */
using UnityEngine;

public class StoreBellows : MonoBehaviour
{
    public static bool BellowsInv = false;
    public GameObject bellows;
    public GameObject bellowstext;

    public void OnMouseDown()
    {
        BellowsInv = true;
        if (BellowsInv == true){
        bellowstext.SetActive(true);
        }
        else if (BellowsInv == false){
            print("You do not have the bellows");
        }
    }
}
