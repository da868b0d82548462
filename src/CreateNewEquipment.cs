using UnityEngine;

/// <summary>
/// Makes random equipment. Roll gives any item kind its bonuses, for loot and crafting alike.
/// </summary>
public class CreateNewEquipment
{
    private static readonly string[] kinds = { "Chest", "Legs", "Feet", "Gloves", "Ring", "Amulet", "Artefact" };

    public BaseStatItem CreateEquipment()
    {
        return Roll(kinds[Random.Range(0, kinds.Length)], 0);
    }

    /// <summary>
    /// A new item of the kind with random bonuses growing with ActualLevel: weapons Damage, worn
    /// armour Armor, jewellery two of the other stats. With legendaryChance percent it is
    /// legendary and its bonuses and gold value are tripled.
    /// </summary>
    public static BaseStatItem Roll(string kind, int legendaryChance)
    {
        bool weapon = kind == "Sword" || kind == "Staff";
        BaseStatItem item = weapon ? (BaseStatItem)new BaseWeapon() : new BaseEquipment();
        int level = 1 + GameInformation.ActualLevel;
        int legendary = Random.Range(0, 100) < legendaryChance ? 3 : 1;
        // Flat bonuses grow with the level, percentages a tenth as fast.
        int flat = Random.Range(1, 4) * level * legendary;
        int percent = Random.Range(1, 4) * (1 + level / 10) * legendary;

        item.ItemName = kind;
        item.GoldValue = (5 * level + Random.Range(1, 10)) * legendary;
        // Below 1000 any class may wear it; swords 1000-1999; staves from 2001, as MoveItem keeps
        // mages off IDs 1000 to 2000.
        item.ItemID = kind == "Sword" ? Random.Range(1000, 2000)
            : kind == "Staff" ? Random.Range(2001, 3000)
            : Random.Range(1, 1000);

        if (weapon)
        {
            item.Damage = 2 * flat;
        }
        else if (kind == "Ring" || kind == "Amulet" || kind == "Artefact")
        {
            for (int i = 0; i < 2; i++)
            {
                switch (Random.Range(0, 16))
                {
                    case 0: item.Strenght += flat; break;
                    case 1: item.Agility += flat; break;
                    case 2: item.Intellect += flat; break;
                    case 3: item.Vitality += flat; break;
                    case 4: item.Luck += flat; break;
                    case 5: item.Resistance += flat; break;
                    case 6: item.Life += 5 * flat; break;
                    case 7: item.LifeReg += percent; break;
                    case 8: item.DmgReduce += percent; break;
                    case 9: item.CritChance += percent; break;
                    case 10: item.CritDamage += percent; break;
                    case 11: item.DamagePercentage += percent; break;
                    case 12: item.LifePercentBonus += percent; break;
                    case 13: item.MoveSpeed += percent; break;
                    case 14: item.GoldFind += percent; break;
                    default: item.MagicFind += percent; break;
                }
            }
        }
        else
        {
            item.Armor = flat;
        }
        return item;
    }
}
