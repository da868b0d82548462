/*
 * Fills the inherited class fields with Mage starting values: 200 life, Intellect 15 as its
 * highest attribute, damage 10, and 400 XP required.
 */
using UnityEngine;

public class BaseMageClass : BaseCharacterClass {

    public BaseMageClass()
    {
        CharacterClassName = "Mage";
        CharacterClassDescription = "A wise wizard, can cast spells";
        Life = 200;
        Strenght = 10;
        Agility = 10;
        Intellect = 15;
        Vitality = 12;
        Luck = 11;
        Resistance = 15;
        PlayerArmor = 10;
        PlayerDamage = 10;
        CurrentXp = 0;
        RequiredXp = 400;

    }
}
