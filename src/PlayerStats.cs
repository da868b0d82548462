/*
 * Button handlers that each spend one stat point, if any remain, to raise a base attribute in
 * GameInformation and add class-specific derived stats. Warrior and Mage get different bonuses;
 * any other class name gets only the base attribute but still loses the point. With no points left
 * every method does nothing.
 */
using UnityEngine;

public class PlayerStats : MonoBehaviour {

    // Use this for initialization
    void Start () {
        
	}
	
    /// <summary>
    /// Warrior gains 1 life, 1 regeneration and 2 damage per point; Mage gains only 1 damage.
    /// </summary>
    public void AddStr() {
        if(GameInformation.PlayerStatPoint > 0) {
            GameInformation.Strenght += 1;
            GameInformation.PlayerStatPoint -= 1;
            if(GameInformation.CharacterClassName == "Warrior") {
                GameInformation.Life += 1;
                GameInformation.LifeReg += 1;
                GameInformation.PlayerDamage += 2;
            }
            if(GameInformation.CharacterClassName == "Mage") {
                GameInformation.PlayerDamage += 1;
            }
            
        }
    }

    /// <summary>
    /// Warrior spreads agility over six stats including movement and attack speed; Mage gets double
    /// crit chance but no speed.
    /// </summary>
    public void AddAgi() {
        if (GameInformation.PlayerStatPoint > 0) {
            GameInformation.Agility += 1;
            GameInformation.PlayerStatPoint -= 1;
            if (GameInformation.CharacterClassName == "Warrior") {
                GameInformation.CritChance += 1;
                GameInformation.CritDamage += 2;
                GameInformation.MoveSpeed += 1;
                GameInformation.AtkSpeed += 1;
                GameInformation.DamageReduce += 1;
                GameInformation.Resistance += 2;
            }
            if (GameInformation.CharacterClassName == "Mage") {
                GameInformation.CritChance += 2;
                GameInformation.CritDamage += 2;
                GameInformation.Resistance += 1;
            }
        }
    }

    /// <summary>
    /// Intellect gives a Warrior 5 resistance and a Mage 3 damage, the Mage's largest damage gain
    /// per point.
    /// </summary>
    public void AddInt() {
        if (GameInformation.PlayerStatPoint > 0) {
            GameInformation.Intellect += 1;
            GameInformation.PlayerStatPoint -= 1;
            if (GameInformation.CharacterClassName == "Warrior") {
                GameInformation.Resistance += 5;
                
            }
            if (GameInformation.CharacterClassName == "Mage") {
                GameInformation.PlayerDamage += 3;
            }
        }
    }

    /// <summary>
    /// Both classes gain 1 regeneration; Warrior gets 5 life, Mage 3.
    /// </summary>
    public void AddVit() {
        if (GameInformation.PlayerStatPoint > 0) {
            GameInformation.Vitality += 1;
            GameInformation.PlayerStatPoint -= 1;
            if (GameInformation.CharacterClassName == "Warrior") {
                GameInformation.Life += 5;
                GameInformation.LifeReg += 1;
            }
            if (GameInformation.CharacterClassName == "Mage") {
                GameInformation.Life += 3;
                GameInformation.LifeReg += 1;
            }
        }
    }

    /// <summary>
    /// Gold find is equal for both; Mage gets one more magic find than Warrior.
    /// </summary>
    public void AddLuck() {
        if (GameInformation.PlayerStatPoint > 0) {
            GameInformation.Luck += 1;
            GameInformation.PlayerStatPoint -= 1;
            if (GameInformation.CharacterClassName == "Warrior") {
                GameInformation.GoldFind += 5;
                GameInformation.MagicFind += 4;
            }
            if (GameInformation.CharacterClassName == "Mage") {
                GameInformation.GoldFind += 5;
                GameInformation.MagicFind += 5;
            }
        }
    }
}
