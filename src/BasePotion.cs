using UnityEngine;

/// <summary>
/// A potion and the kind of effect it has.
/// </summary>
public class BasePotion
{
    public string ItemName;
    public string ItemDescription;
    public int ItemID;
    public PotionTypes PotionType;

    public enum PotionTypes
    {
        HEALTH,
        ENERGY,
        ENDURANCE,
        STRENGHT,
        SPEED,
        INTELLECT,
        VITALITY
    }
}
