/*
 * Lights the fire on click if the striker is held. It sets FireLit, which MakeWhaleOil needs
 * before it can melt blubber into oil.
 */
using UnityEngine;

public class StrikerPlacement : MonoBehaviour
{
    public static bool FireLit = false;
    public GameObject wood;
    public GameObject fire;

    public void OnMouseDown()
    {
        if (StoreStriker.StrikerInv == true){
            fire.SetActive(true);
            FireLit = true;
        }
        else if (StoreStriker.StrikerInv == false){
            print("You don't have the right piece");
        }
    }
}
