using UnityEngine;

/// <summary>
/// A class template with the starting stats a new hero copies.
/// </summary>
public class BaseCharacterClass
{
    public string CharacterClassName;
    public string CharacterClassDescription;
    public int Life;
    public int Strenght;
    public int Agility;
    public int Intellect;
    public int Vitality;
    public int Luck;
    public int Resistance;
    public int PlayerArmor;
    public float PlayerDamage;
    public int CurrentXp;
    public int RequiredXp;
}
