/*
 * Picks the ending on click from two static flags, whale oil made and bellows collected, which
 * keep values set in earlier scenes. Each of the four combinations shows its own message object.
 */
using UnityEngine;

public class WinCondition : MonoBehaviour
{
    public GameObject automaton;
    public GameObject automatonwbellows;
    public GameObject HowDidYou;
    public GameObject RustyJoints;
    public GameObject YoungLad;
    public GameObject Cursed;
    public GameObject v3button;
    public GameObject v5button;

    public void OnMouseDown()
    {
        // Only with both items does the automaton get its bellows and the v3 and v5 buttons
        // disappear.
        if (MakeWhaleOil.WhaleOilInv == true && StoreBellows.BellowsInv == true){
            Cursed.SetActive(true);
            automaton.SetActive(false);
            automatonwbellows.SetActive(true);
            v3button.SetActive(false);
            v5button.SetActive(false);
        }
        else if(MakeWhaleOil.WhaleOilInv == true && StoreBellows.BellowsInv == false){
            RustyJoints.SetActive(true);
        }
        else if(MakeWhaleOil.WhaleOilInv == false && StoreBellows.BellowsInv == true){
            YoungLad.SetActive(true);
        }
        else if(MakeWhaleOil.WhaleOilInv == false && StoreBellows.BellowsInv == false){
            HowDidYou.SetActive(true);
        }
    }
}
