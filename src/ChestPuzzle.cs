/*
 * Checks two typed numbers against a sum-of-squares rule. When the rule holds, it swaps the closed
 * chest and its inputs for the open chest and shows the faucet and striker objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChestPuzzle : MonoBehaviour
{   public InputField Input1;
    public InputField Input2;
    public Text Result;
    public GameObject chest;
    public GameObject inputbutton1;
    public GameObject inputbutton2;
    public GameObject openchest;
    public GameObject striker;
    public GameObject faucet;
    public GameObject openbutton;
    
    public void Calculate(){
        // Text that is not a whole number reads as 0, and no whole square is 13, so the chest stays closed.
        int.TryParse(Input1.text, out int a);
        int.TryParse(Input2.text, out int b);
        // For example 2 and 3, or -2 and 3, give 4 + 9 = 13 and open the chest.
        int c = (a*a) + (b*b);
        if (c == 13){
            chest.SetActive(false);
            inputbutton1.SetActive(false);
            inputbutton2.SetActive(false);
            openchest.SetActive(true);
            faucet.SetActive(true);
            
            striker.SetActive(true);
            openbutton.SetActive(false);

        }
        else{
            print("The Chest is Closed");
        }
    }
}
