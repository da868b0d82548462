/*
 * Fills the same inherited fields with Warrior starting values; compared with the Mage it has 250
 * life, damage 40, Strength 14 and Intellect 10.
 */
using UnityEngine;

public class BaseWarriorClass : BaseCharacterClass {

    public BaseWarriorClass()
    {
        CharacterClassName = "Warrior";
        CharacterClassDescription = "A strong and powerful Hero";
        Life = 250;
        Strenght = 14;
        Agility = 13;
        Intellect = 10;
        Vitality = 15;
        Luck = 10;
        Resistance = 15;
        PlayerArmor = 10;
        PlayerDamage = 40;
        CurrentXp = 0;
        RequiredXp = 400;

    }
}
