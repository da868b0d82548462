/*
 * At scene start, shows the skill objects the player has unlocked, and only for the current class:
 * a Warrior gets chop, berserk and whirl, a Mage gets fireball, burn and blizzard, and any other
 * class name gets none.
 */
using UnityEngine;

public class ActivateSkills : MonoBehaviour {
  public GameObject chopSkill, berserkSkill, whirlSkill, fireballSkill, blizzardSkill, burnSkill;

  void Start () {
    if(GameInformation.CharacterClassName == "Warrior") {
      if(GameInformation.MightyChop == true) {
        chopSkill.SetActive(true);
      }

      if(GameInformation.Berserk == true) {
        berserkSkill.SetActive(true);
      }

      if(GameInformation.Whirl == true) {
        whirlSkill.SetActive(true);
      }

      return;
    }

    if(GameInformation.CharacterClassName == "Mage") {
      if(GameInformation.Fireball == true) {
        fireballSkill.SetActive(true);
      }

      if(GameInformation.Burn == true) {
        burnSkill.SetActive(true);
      }

      if(GameInformation.Blizzard == true) {
        blizzardSkill.SetActive(true);
      }

      return;
    }
  }
}
