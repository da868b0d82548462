/*
 * Shows gold and crystal counts from GameInformation as text; refreshGold must run after any
 * change, as CrystalHax does after adding 500 crystals.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowGoldCrystal : MonoBehaviour {

    public Text goldText;
    public Text crystalText;

    // Use this for initialization
    void Start () {
        refreshGold();
	}
	
	public void refreshGold() {
        goldText.text = "" + GameInformation.Gold;
        crystalText.text = "" + GameInformation.Crystal;
    }
    
    public void CrystalHax() {
        GameInformation.Crystal += 500;
        refreshGold();
    }
}
