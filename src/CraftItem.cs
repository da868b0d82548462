using UnityEngine;

/// <summary>
/// Crafts the equipment kind each method names; legendary with ChanceForLegendary percent.
/// </summary>
public class CraftItem
{
    // Percent; the crafting options set 5 or 50.
    public static int ChanceForLegendary = 5;

    public BaseStatItem CraftArmor() { return CreateNewEquipment.Roll("Chest", ChanceForLegendary); }
    public BaseStatItem CraftLegs() { return CreateNewEquipment.Roll("Legs", ChanceForLegendary); }
    public BaseStatItem CraftFeet() { return CreateNewEquipment.Roll("Feet", ChanceForLegendary); }
    public BaseStatItem CraftGloves() { return CreateNewEquipment.Roll("Gloves", ChanceForLegendary); }
    public BaseStatItem CraftRing() { return CreateNewEquipment.Roll("Ring", ChanceForLegendary); }
    public BaseStatItem CraftAmulet() { return CreateNewEquipment.Roll("Amulet", ChanceForLegendary); }
    public BaseStatItem CraftArtefact() { return CreateNewEquipment.Roll("Artefact", ChanceForLegendary); }
}
