/*
 * Each frame, looks up named UI Text objects and rewrites any that are present with values from
 * GameInformation's static fields. It also holds item name, description, ID and type, plus list
 * fields reached through setters, getters and Return methods.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerInfos : MonoBehaviour
{
    string itemName;
    string itemDescription;
    int itemID;
    UnityEngine.UI.Text statsText;
    UnityEngine.UI.Text statsText2;
    UnityEngine.UI.Text goldText;
    UnityEngine.UI.Text statsValueText;

    List<BaseStatItem> _inventory = new List<BaseStatItem>();
    List<BaseStatItem> _eqList = new List<BaseStatItem>();
    List<BaseStatItem> _LootList = new List<BaseStatItem>();

    /// <summary>
    /// Write-only; ReturnPlayerInventory hands back the same list reference that was set here.
    /// </summary>
    public List<BaseStatItem> SetPlayerInventory
    {
        set { _inventory = value; }
    }
    public List<BaseStatItem> ReturnPlayerInventory()
    {
        return _inventory;
    }

    /// <summary>
    /// An auto-property with its own storage; setting it does not change _eqList, which is what
    /// ReturnPlayerEqList returns.
    /// </summary>
    public List<BaseStatItem> SetPlayerEqList { get; set; }
    public List<BaseStatItem> ReturnPlayerEqList()
    {
        return _eqList;
    }
    public List<BaseStatItem> SetLootList
    {
        get;
        set;
    }

    public string ItemName
    {
        get
        {
            return itemName;
        }

        set
        {
            itemName = value;
        }
    }

    public string ItemDescription
    {
        get
        {
            return itemDescription;
        }

        set
        {
            itemDescription = value;
        }
    }

    public int ItemID
    {
        get
        {
            return itemID;
        }

        set
        {
            itemID = value;
        }
    }

    public ItemTypes ItemType
    {
        get
        {
            return itemType;
        }

        set
        {
            itemType = value;
        }
    }

    ItemTypes itemType;


    public enum ItemTypes
    {
        EQUIPMENT,
        WEAPON,
        SCROLL,
        POTION,
        CHEST
    }


    /// <summary>
    /// GameObject.Find only finds active objects, so each text is refreshed only while its panel is
    /// shown. Note that PlayerAllStatsText triggers showStatsValue, and StatsValueText triggers
    /// showAllPlayerStats.
    /// </summary>
    void Update()
    {
        if (GameObject.Find("PlayerStatsText") != null)
        {
            showPlayerStats();
        }
        if (GameObject.Find("PlayerAllStatsText") != null)
        {
            showStatsValue();
        }
        if (GameObject.Find("StatsValueText") != null)
        {
            showAllPlayerStats();
        }
    }

    void showPlayerStats()
    {
        statsText = GameObject.Find("PlayerStatsText").GetComponent<UnityEngine.UI.Text>();
        // Five values, in the order Strength, Agility, Intellect, Vitality, Luck, with a blank
        // line between each.
        statsText.text = "" + GameInformation.Strenght + "\n\n" + GameInformation.Agility + "\n\n" + GameInformation.Intellect + "\n\n" + GameInformation.Vitality + "\n\n" + GameInformation.Luck + "";
    }

    void showAllPlayerStats()
    {
        statsValueText = GameObject.Find("StatsValueText").GetComponent<UnityEngine.UI.Text>();
        statsValueText.text = "Points left: " + GameInformation.PlayerStatPoint + "\t\t";
    }

    void showStatsValue()
    {
        // Only PlayerAllStatsText is checked in Update, so PlayerAllStatsText2 must exist whenever
        // it does.
        statsText = GameObject.Find("PlayerAllStatsText").GetComponent<UnityEngine.UI.Text>();
        statsText2 = GameObject.Find("PlayerAllStatsText2").GetComponent<UnityEngine.UI.Text>();
        statsText.text = "\nLife\nDamage\n+%Dmg\nArmor\nCRT %\nCRT Dmg\nDmgReduc\nMoveSpd\nAtkSpd\nLifeReg\nCooldown\nResistance\nGoldfind\nMagicfind\nGold";
        // Each value takes the row of the matching label above, and both texts start with a
        // newline so the rows line up. Life is cast to int: 200 with a 10% bonus gives 200 * 1.1 =
        // 220. Damage stays a float: 40 with a 5% bonus gives 42.
        statsText2.text = "\n" + (int)(GameInformation.Life * (1f + GameInformation.LifePercentBonus / 100f)) + "\t\t\t\t" + "\n" + GameInformation.PlayerDamage * (1f + GameInformation.PlayerPercentageDamageBonus / 100f) + "\t\t\t\t"
            + "\n" + GameInformation.PlayerPercentageDamageBonus + "%" + "\t\t\t\t" + "\n" + GameInformation.PlayerArmor + "\t\t\t\t" +
             "\n" + GameInformation.CritChance + "\t\t\t\t" + "\n" + GameInformation.CritDamage + "\t\t\t\t" + "\n" + GameInformation.DamageReduce + "\t\t\t\t" +
            "\n" + GameInformation.MoveSpeed + "\t\t\t\t" + "\n" + GameInformation.AtkSpeed + "\t\t\t\t" + "\n" + GameInformation.LifeReg + "\t\t\t\t" + "\n" + GameInformation.Cooldown + "\t\t\t\t" + "\n" + GameInformation.Resistance + "\t\t\t\t" +
            "\n" + GameInformation.GoldFind + "\t\t\t\t" + "\n" + GameInformation.MagicFind + "\t\t\t\t" + "\n" + GameInformation.Gold + "\t\t\t\t";
    }

}
