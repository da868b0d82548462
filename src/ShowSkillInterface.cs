/*
 * On start, activates the warrior or mage skill panel by class name; any other name leaves both
 * panels as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowSkillInterface : MonoBehaviour {

    public GameObject warriorSkills;

    public GameObject mageSkills;

	// Use this for initialization
	void Start () {
		if(GameInformation.CharacterClassName == "Warrior") {
            warriorSkills.SetActive(true);
        }
        if (GameInformation.CharacterClassName == "Mage") {
            mageSkills.SetActive(true);
        }
	}
}
