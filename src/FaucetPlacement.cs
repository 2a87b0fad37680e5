/*
 * Shows the placed faucet on click, but only after StoreFaucet has set FaucetInv to true.
 */
using UnityEngine;

public class FaucetPlacement : MonoBehaviour
{
    public GameObject faucet;
    public GameObject spout;

    public void OnMouseDown()
    {
        if (StoreFaucet.FaucetInv == true){
            faucet.SetActive(true);
        }
        else if (StoreFaucet.FaucetInv == false){
            print("You don't have the right piece");
        }

    }
}
