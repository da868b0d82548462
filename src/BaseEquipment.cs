using UnityEngine;

/// <summary>
/// Worn equipment: armour pieces and jewellery.
/// </summary>
[System.Serializable]
public class BaseEquipment : BaseStatItem
{
}
