using UnityEngine;

/// <summary>
/// The hero being created, before CreateNewCharacter stores it in GameInformation.
/// </summary>
public class BasePlayer
{
    public BaseCharacterClass PlayerClass;
    public string PlayerName;
    public int PlayerLevel;
    public int Life;
    public int Strenght;
    public int Agility;
    public int Intellect;
    public int Vitality;
    public int Luck;
    public int Resistance;
    public int PlayerArmor;
    public float PlayerDamage;
    public int Gold;
    public int CurrentXP;
    public int RequiredXP;
}
