/*
 * Marks the faucet as collected on click and shows its inventory text; FaucetPlacement checks this
 * flag before placing it.
 */
using UnityEngine;

public class StoreFaucet : MonoBehaviour
{
    public static bool FaucetInv = false;
    public GameObject faucet;
    public GameObject faucettext;


    public void OnMouseDown()
    {
        FaucetInv = true;
        if (FaucetInv == true){
            faucettext.SetActive(true);
        }
        else if (FaucetInv == false){
            print("You do not have the faucet");
        }
    }
}
