using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
    static string Scene() { return SceneManager.GetActiveScene().name; }

    // With no saves the menu lists five free slots; the question dialog opens and closes.
    [Fact]
    public void SlotMenuListsFreeSlotsAndOpensTheQuestion()
    {
        Run("scene 0");
        for (int i = 1; i <= 5; i++) Assert.Equal("Free Slot", Get<Text>("SlotMenu/Slot" + i).text);
        Assert.Null(Find("SlotMenu/Question"));
        Run("send SlotMenu openQuestion");
        Assert.NotNull(Find("SlotMenu/Question"));
        Run("send SlotMenu closeQuestion");
        Assert.Null(Find("SlotMenu/Question"));
    }

    // A short name shows the notice; a Warrior named Bob gets the class's stats and gear.
    [Fact]
    public void CreatingAWarriorStoresItAndOpensTheHouse()
    {
        Run("scene 1", "send Creator WarriorSelected", "type Creator/NameField Bo", "send Creator CreateCharacterButton");
        Assert.NotNull(Find("Creator/NameNotification"));
        Assert.Equal("CreateCharacter", Scene());
        Run("type Creator/NameField Bob", "send Creator CreateCharacterButton", "frames 2");
        Assert.Equal("HeroHouse", Scene());
        Assert.Equal(("Bob", "Warrior", 1), (GameInformation.PlayerName, GameInformation.CharacterClassName, GameInformation.PlayerLevel));
        Assert.Equal((250, 14, 13, 10, 15, 10), (GameInformation.Life, GameInformation.Strenght, GameInformation.Agility,
            GameInformation.Intellect, GameInformation.Vitality, GameInformation.Luck));
        Assert.Equal((40f, 10, 5), (GameInformation.PlayerDamage, GameInformation.PlayerArmor, GameInformation.PlayerSkillPoint));
        Assert.Equal(new[] { "Chest", "Sword" }, GameInformation.EquippedList.Select(i => i.ItemName));
        Assert.NotNull(Find("Skills/Warrior"));
        Assert.Null(Find("Skills/Mage"));
    }

    // A hero created with a name but no class picked is a Warrior with the sword.
    [Fact]
    public void HeroWithoutAPickedClassIsAWarrior()
    {
        Run("scene 1", "type Creator/NameField Bob", "send Creator CreateCharacterButton", "frames 2");
        Assert.Equal(("HeroHouse", "Warrior"), (Scene(), GameInformation.CharacterClassName));
        Assert.Equal(new[] { "Chest", "Sword" }, GameInformation.EquippedList.Select(i => i.ItemName));
    }

    // A hero created after another who crafted, learned skills and wore stats saves as a fresh one.
    [Fact]
    public void HeroCreatedAfterAnotherStartsAfresh()
    {
        NewHero("Cara", mage: true);
        string save = Directory.GetFiles(Saves, "savedGames*.gd").Single();
        byte[] fresh = File.ReadAllBytes(save);
        NewHero("Merlin", mage: true);
        Run("send GoldCrystal CrystalHax", "toggle Opt1 on", "toggle Craft/Ring on", "send Items craftItem",
            "send Skills/Mage mageSkill7", "send Skills/Mage upgradeSkill", "send Skills/Mage mageSkill2", "send Skills/Mage upgradeSkill");
        GameInformation.CritChance = GameInformation.MoveSpeed = GameInformation.Cooldown = GameInformation.ChanceToFreezeEnemy = 123;
        NewHero("Cara", mage: true);
        Assert.Equal(fresh, File.ReadAllBytes(save));
        Run("send Skills/Mage mageSkill7");
        Assert.StartsWith("  Level 0/10", Get<Text>("Skills/Mage/SkillDescr").text);
    }

    // The new hero is saved in the menu's chosen slot and the slot list reads it back.
    [Fact]
    public void NewHeroIsSavedAndListedInItsSlot()
    {
        Run("scene 0");
        NewHero("Bob");
        Assert.True(File.Exists(Path.Combine(Saves, "savedGames5.gd")));
        Run("scene 0");
        Assert.Equal("Lvl: 1 Bob", Get<Text>("SlotMenu/Slot5").text);
        Assert.Equal("Free Slot", Get<Text>("SlotMenu/Slot1").text);
    }

    // Save takes equipped bonuses off before writing, load puts them back: the stats survive a round trip.
    [Fact]
    public void SaveAndLoadKeepStatsWithEquippedBonuses()
    {
        Run("scene 0");
        NewHero("Bob");
        BaseEquipment ring = new BaseEquipment { ItemName = "Ring", ItemID = 5, Strenght = 3, Life = 20 };
        GameInformation.InventarList = new() { ring };
        GameInformation.Gold = 77;
        Run("scene 2", "toggle Inventory/0 on", "send Items AddItemToEquippedFromInventory");
        Assert.Equal((17, 270), (GameInformation.Strenght, GameInformation.Life));
        SaveLoad.Save();
        Assert.Equal((14, 250), (GameInformation.Strenght, GameInformation.Life));
        GameInformation.Gold = 0;
        Run("scene 0");
        Assert.Equal((17, 270, 77), (GameInformation.Strenght, GameInformation.Life, GameInformation.Gold));
        Assert.Equal(new[] { "Chest", "Sword", "Ring" }, GameInformation.EquippedList.Select(i => i.ItemName));
    }

    // The hero's loading text pulses, then the survival level opens.
    [Fact]
    public void LoadingScreenPulsesThenOpensSurvival()
    {
        NewHero();
        Run("scene 3", "frames 20");
        Text text = Get<Text>("Loader/LoadingText");
        Assert.Equal("Loading...", text.text);
        float alpha = text.color.a;
        Run("frames 20");
        Assert.NotEqual(alpha, text.color.a);
        Run("frames 180");
        Assert.Equal("LevelHIGHSCORE", Scene());
        Assert.NotNull(Find("PlayerViking"));
    }

    // The banner is asked for unless ads were bought off.
    [Fact]
    public void BannerShowsUnlessAdsBoughtOff()
    {
        const string load = "BannerView YOUR_BANNER_AD_UNIT_ID: load";
        Assert.Contains(load, Run("scene 0"));
        GameInformation.noAdsBool = true;
        try { Assert.DoesNotContain(load, Run("scene 0")); }
        finally { GameInformation.noAdsBool = false; }
    }

    // The shop outline always pulses; the stat and skill ones only while points are left.
    [Fact]
    public void OutlinesPulseOnlyWhilePointsAreLeft()
    {
        NewHero();
        GameInformation.PlayerStatPoint = 0;
        GameInformation.PlayerSkillPoint = 0;
        Color stat = Get<Outline>("StatButton").effectColor, skill = Get<Outline>("SkillButton").effectColor;
        Color shop = Get<Outline>("ShopButton").effectColor;
        Run("frames 30");
        Assert.Equal(stat, Get<Outline>("StatButton").effectColor);
        Assert.Equal(skill, Get<Outline>("SkillButton").effectColor);
        Assert.NotEqual(shop, Get<Outline>("ShopButton").effectColor);
        GameInformation.PlayerStatPoint = 1;
        GameInformation.PlayerSkillPoint = 1;
        Run("frames 30");
        Assert.NotEqual(stat, Get<Outline>("StatButton").effectColor);
        Assert.NotEqual(skill, Get<Outline>("SkillButton").effectColor);
    }
}
