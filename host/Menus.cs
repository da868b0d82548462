/*
 * Builds the objects of the menu scenes: Program registers each public method with
 * Engine.RegisterScene, and Engine runs it while building that scene. The helpers create each
 * object through Make. Each method then fills the scripts' reference fields with the new children,
 * by direct assignment or through Make.Set. Engine.Awaken does nothing while a scene is being
 * built, so no script gets Awake, OnEnable or Start before the whole tree exists and its fields
 * are set. Objects that start inactive stay out of Engine.Live, and so out of show and count,
 * until something activates them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// The menu scenes 0-3, built from the game's scripts and blank placeholders.
static class Menus
{
    // A UI Text under the parent, given back as its Text.
    static Text Txt(string name, Transform parent)
    {
        return Make.Ui(name, parent, typeof(Text)).GetComponent<Text>();
    }

    static Image Img(string name, Transform parent)
    {
        return Make.Ui(name, parent, typeof(Image)).GetComponent<Image>();
    }

    // A Toggle tagged and put in the group.
    static void Tog(string name, Transform parent, string tag, ToggleGroup group)
    {
        GameObject go = Make.Tagged(Make.Ui(name, parent, typeof(Toggle)), tag);
        go.GetComponent<Toggle>().group = group;
    }

    // 0 Menu: the five save slots and the question dialog.
    public static void Menu()
    {
        GameObject menu = Make.Ui("SlotMenu", null, typeof(ShowFreeSlot));
        ShowFreeSlot slots = menu.GetComponent<ShowFreeSlot>();
        // ShowFreeSlot's fields are numbered from 1, so i runs 1 to 5: Slot1 goes to slot1, and so
        // on to Slot5 in slot5.
        for (int i = 1; i <= 5; i++)
            Make.Set(slots, "slot" + i, Txt("Slot" + i, menu.transform));
        // The question dialog is a child of SlotMenu and starts inactive, so it is not live until
        // something activates it.
        slots.questionImage = Make.Inactive(Make.Ui("Question", menu.transform, typeof(Image)));
        // The ad object sits at the root, apart from SlotMenu, as it does again at the end of
        // HeroHouse.
        Make.Obj("Ads", null, typeof(ShowBannerAd));
    }

    // 1 CreateCharacter: the two classes, their texts, the name field and its notice.
    public static void CreateCharacter()
    {
        GameObject creator = Make.Ui("Creator", null, typeof(CreateNewCharacter));
        CreateNewCharacter c = creator.GetComponent<CreateNewCharacter>();
        // Both class models, both texts and the name notice start inactive, so only Creator and
        // its name field are live when the scene opens; Program's type command writes into that
        // field's InputField text.
        c.wizardCharacter = Make.Inactive(Make.Obj("Wizard", creator.transform));
        c.warriorCharacter = Make.Inactive(Make.Obj("Warrior", creator.transform));
        c.wizardCharacterTxt = Make.Inactive(Make.Ui("WizardText", creator.transform));
        c.warriorCharacterTxt = Make.Inactive(Make.Ui("WarriorText", creator.transform));
        c.nameNotification = Make.Inactive(Make.Ui("NameNotification", creator.transform));
        c.iField = Make.Ui("NameField", creator.transform, typeof(InputField)).GetComponent<InputField>();
    }

    // 2 HeroHouse: stats, skills, items, loot bag, counters, difficulty and the stage pages.
    public static void HeroHouse()
    {
        // Stats: PlayerInfos finds its texts by name every frame.
        Make.Obj("Stats", null, typeof(PlayerStats), typeof(PlayerInfos));
        // These texts are created with no parent, so each one's path is just its name, as in show
        // PlayerStatsText.
        Txt("PlayerStatsText", null);
        Txt("PlayerAllStatsText", null);
        Txt("PlayerAllStatsText2", null);
        Txt("StatsValueText", null);
        // Each button carries an Outline, so Program's show prints its outline colour next to its
        // path.
        Make.Ui("StatButton", null, typeof(Outline), typeof(ShinyStatImageEffect));
        Make.Ui("SkillButton", null, typeof(Outline), typeof(ShinySkillImageEffect));
        Make.Ui("ShopButton", null, typeof(Outline), typeof(ShinyImageEffect));

        // Skills: ShowSkillInterface shows the hero's class panel in Start.
        GameObject skills = Make.Ui("Skills", null, typeof(ShowSkillInterface));
        // Both class panels start inactive under Skills, so before ShowSkillInterface's Start
        // neither panel nor any of its texts is live.
        GameObject warrior = Make.Inactive(Make.Ui("Warrior", skills.transform, typeof(UpgradeSkills)));
        GameObject mage = Make.Inactive(Make.Ui("Mage", skills.transform, typeof(UpgradeSkillsMage)));
        skills.GetComponent<ShowSkillInterface>().warriorSkills = warrior;
        skills.GetComponent<ShowSkillInterface>().mageSkills = mage;
        UpgradeSkills w = warrior.GetComponent<UpgradeSkills>();
        // The warrior and mage panels hold texts with the same four names, so only the full path,
        // such as Skills/Warrior/SkillText against Skills/Mage/SkillText, tells them apart.
        w.skillText = Txt("SkillText", warrior.transform);
        w.skillDescr = Txt("SkillDescr", warrior.transform);
        w.statText = Txt("StatText", warrior.transform);
        w.lvlText = Txt("LvlText", warrior.transform);
        UpgradeSkillsMage m = mage.GetComponent<UpgradeSkillsMage>();
        m.skillText = Txt("SkillText", mage.transform);
        m.skillDescr = Txt("SkillDescr", mage.transform);
        m.statText = Txt("StatText", mage.transform);
        m.lvlText = Txt("LvlText", mage.transform);

        // Items: MoveItem finds its toggles by tag, reads an item's index from the toggle's name.
        Make.Obj("Items", null, typeof(MoveItem));
        GameObject inventory = Make.Ui("Inventory", null, typeof(ToggleGroup));
        // The toggles are named by position: Inventory and Chest each get 0 to 7 and Equipped gets
        // 0 to 9. The same name therefore recurs across groups, and count reports each of 0 to 7
        // three times and 8 and 9 once.
        for (int i = 0; i < 8; i++)
            Tog(i.ToString(), inventory.transform, "ItemInventar", inventory.GetComponent<ToggleGroup>());
        GameObject chest = Make.Ui("Chest", null, typeof(ToggleGroup));
        for (int i = 0; i < 8; i++)
            Tog(i.ToString(), chest.transform, "ItemChest", chest.GetComponent<ToggleGroup>());
        GameObject equipped = Make.Ui("Equipped", null, typeof(ToggleGroup));
        for (int i = 0; i < 10; i++)
            Tog(i.ToString(), equipped.transform, "ItemEquipped", equipped.GetComponent<ToggleGroup>());
        // Opt1 and Opt2 are root-level toggles with no group and no tag.
        Make.Ui("Opt1", null, typeof(Toggle));
        Make.Ui("Opt2", null, typeof(Toggle));
        GameObject craft = Make.Ui("Craft", null, typeof(ToggleGroup));
        // The craft toggles are named after their item kind rather than a number; all nine share
        // one group and the Respawn tag.
        foreach (string kind in new[] { "Sword", "Staff", "Armor", "Legs", "Feet", "Gloves", "Ring", "Amulet", "Artefact" })
            Tog(kind, craft.transform, "Respawn", craft.GetComponent<ToggleGroup>());

        // LootBag: eight 70-wide slots, four to a row, copied from the prefab in Start.
        GameObject slot = Make.Tagged(Make.Ui("ItemSlot", null, typeof(Toggle)), "ItemLootbag");
        ((RectTransform)slot.transform).sizeDelta = new Vector2(70, 70);
        // MakePrefab marks the slot and its children as prefab and takes them out of the live
        // list. BuildScene therefore never wakes them, Frame never runs them, and show and count
        // never list them. Only the copies appear, each root named ItemSlot(Clone) by Engine.Copy
        // and keeping the 70 by 70 sizeDelta that CopyTree carries over.
        Engine.MakePrefab(slot);
        GameObject bag = Make.Ui("LootBag", null, typeof(LootBagSetup), typeof(ToggleGroup));
        LootBagSetup loot = bag.GetComponent<LootBagSetup>();
        loot.itemSlotPrefab = slot;
        loot.itemSlotToggleGroup = bag.GetComponent<ToggleGroup>();
        // Eight slots a page at four a row make two rows a page. If slots were spaced by their 70
        // width from an x of -105, one row would sit at -105, -35, 35 and 105, even about zero.
        loot.slotCntPerPage = 8;
        loot.slotCntLength = 4;
        loot.startingPosX = -105;
        loot.startingPosY = 35;

        // Gold and crystal counters.
        GameObject gold = Make.Ui("GoldCrystal", null, typeof(ShowGoldCrystal));
        gold.GetComponent<ShowGoldCrystal>().goldText = Txt("Gold", gold.transform);
        gold.GetComponent<ShowGoldCrystal>().crystalText = Txt("Crystal", gold.transform);

        // Difficulty: four choices.
        GameObject difficulty = Make.Ui("Difficulty", null, typeof(DifficultyMode));
        DifficultyMode d = difficulty.GetComponent<DifficultyMode>();
        d.a1 = Img("A1", difficulty.transform);
        d.a2 = Img("A2", difficulty.transform);
        d.a3 = Img("A3", difficulty.transform);
        d.a4 = Img("A4", difficulty.transform);

        // Stage pages: levels are Stage1..Stage7, then Next (and Skip on Page1).
        Type[] pages = { typeof(LevelAuswahl), typeof(LevelAuswahl2), typeof(LevelAuswahl3), typeof(LevelAuswahl4),
            typeof(LevelAuswahl5), typeof(LevelAuswahl6), typeof(LevelAuswahl7), typeof(LevelAuswahl8),
            typeof(LevelAuswahl9), typeof(LevelAuswahl10) };
        for (int p = 0; p < pages.Length; p++)
        {
            GameObject page = Make.Ui("Page" + (p + 1), null, pages[p]);
            // Page1's array has nine entries and every other page's has eight. Indices 0 to 6 hold
            // Stage1 to Stage7, 7 holds Next, and 8, on Page1 only, holds Skip; for example p = 3
            // builds Page4 with eight entries and no Skip.
            GameObject[] levels = new GameObject[p == 0 ? 9 : 8];
            for (int s = 0; s < 7; s++)
                levels[s] = Img("Stage" + (s + 1), page.transform).gameObject;
            // Next and Skip start inactive, while the seven stage images stay active.
            levels[7] = Make.Inactive(Make.Ui("Next", page.transform));
            if (p == 0) levels[8] = Make.Inactive(Make.Ui("Skip", page.transform));
            // The array goes through Make.Set under the field name levels on the page's first
            // MonoBehaviour, so each of the ten page types is given it by that name.
            Make.Set(page.GetComponent<MonoBehaviour>(), "levels", levels);
        }

        Make.Obj("Ads", null, typeof(ShowBannerAd));
    }

    // 3 Loading: the pulsing text, then the survival level.
    public static void Loading()
    {
        GameObject loader = Make.Ui("Loader", null, typeof(SceneLoader));
        SceneLoader l = loader.GetComponent<SceneLoader>();
        // Build index 13 is the scene Program registers as LevelHIGHSCORE, built by
        // Levels.Level(true).
        Make.Set(l, "scene", 13);
        Make.Set(l, "loadingText", Txt("LoadingText", loader.transform));
    }
}
