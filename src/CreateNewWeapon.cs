using UnityEngine;

/// <summary>
/// Makes random weapons: swords (IDs 1000-1999, warriors only) and staves (from 2001, mages only).
/// </summary>
public class CreateNewWeapon
{
    public BaseStatItem CreateWeapon()
    {
        return CreateNewEquipment.Roll(Random.Range(0, 2) == 0 ? "Sword" : "Staff", 0);
    }

    public BaseStatItem CraftSword()
    {
        return CreateNewEquipment.Roll("Sword", CraftItem.ChanceForLegendary);
    }

    public BaseStatItem CraftStaff()
    {
        return CreateNewEquipment.Roll("Staff", CraftItem.ChanceForLegendary);
    }
}
