using UnityEngine;

/// <summary>
/// An item with the stat bonuses it adds while equipped. ItemName is its kind ("Chest", "Sword",
/// ...), ItemID its class rule (below 1000 any class, 1000-1999 swords, from 2000 staves).
/// Saved with BinaryFormatter.
/// </summary>
[System.Serializable]
public class BaseStatItem
{
    public string ItemName;
    public int ItemID;
    public int GoldValue;

    //bonuses, each typed like the GameInformation stat it adds to
    public float Damage;
    public float DamagePercentage;
    public int Armor;
    public float CritChance;
    public float CritDamage;
    public int DmgReduce;
    public float MoveSpeed;
    public int AtkSpeed;
    public float LifeReg;
    public float CoolDown;
    public int GoldFind;
    public int MagicFind;
    public float LifePercentBonus;
    public int Life;
    public int Strenght;
    public int Agility;
    public int Intellect;
    public int Vitality;
    public int Luck;
    public int Resistance;
}
