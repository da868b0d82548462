using System;
using UnityEngine;
using UnityEngine.UI;

// The level scenes 9 and 12, and the survival level 13 (survival: true), built from the game's
// scripts and blank placeholders. Prefabs come first, then the scene objects
// in the order their Awake and Start look for one another.
static class Levels
{
    // The walk length and the number of walks: 7 walks give 3 chests (MapGenerator.spawnNorthFloor).
    const int WalkLength = 10, Walks = 7;

    public static void Level(bool survival)
    {
        // ---- prefabs ----
        // The ranged monsters' projectiles, in the order of EnemyRangedMovement's fields.
        string[] shotNames = { "Zauberkugel1", "Zauberkugel2", "SkelArrow1", "SkelArrow2" };
        GameObject[] shots = new GameObject[4];
        for (int i = 0; i < 4; i++) shots[i] = Prefab(Make.Obj(shotNames[i], null, typeof(EnemyZauberkugel)));
        GameObject corpse = Prefab(Make.Tagged(Make.Obj("Corpse", null, typeof(SinkToFloor)), "Double"));
        GameObject teleporter = Prefab(Make.Obj("Teleporter", null, typeof(Teleporter), typeof(Collider)));

        // For Resources.Load.
        Resource(Make.Obj("GoldCoin", null, typeof(RotateGold), typeof(Collider)));
        GameObject dmgGui = Make.Ui("DmgGuiParent", null, typeof(Animator), typeof(Text), typeof(DmgGui));
        dmgGui.GetComponent<DmgGui>().anim = dmgGui.GetComponent<Animator>();
        Resource(dmgGui);
        Resource(Make.Obj("FireballExplosion_PT", null, typeof(FireballExplosionLife)));
        Resource(Make.Obj("zauberBlizzardPiece", null, typeof(BlizzardAttack)));

        // Monsters 0-18: Mob1..Mob5, Wolf1..Wolf5, then the forest ones.
        Type[] mobScripts = { typeof(Mob1), typeof(Mob2), typeof(Mob3), typeof(Mob4), typeof(Mob5) };
        Type melee = typeof(EnemyMovement), ranged = typeof(EnemyRangedMovement), health = typeof(EnemyMeleeHealth);
        GameObject[] monsters = new GameObject[19];
        for (int i = 0; i < 5; i++)
        {
            monsters[i] = Monster("Mob" + (i + 1), mobScripts[i], i < 3 ? melee : ranged, corpse, null, shots);
            monsters[5 + i] = Monster("Wolf" + (i + 1), mobScripts[i], typeof(WolfMovement), corpse, null, shots);
        }
        string[] forest = { "1ForestBunnyGrey", "1MonsterBeeYellow", "1ForestBatYellow", "1NymphFairyPink", "1EvilMushroomGreen",
            "1ForestGolemGreen", "1TreantGuardGreen", "1CarnivorousPlantGreen", "1FantasyDragonGreen" };
        for (int i = 0; i < forest.Length; i++)
            monsters[10 + i] = Monster(forest[i], health, forest[i].Contains("Nymph") ? ranged : melee, corpse, null, shots);

        // Bosses 0-9, each leaving the teleporter.
        string[] bossNames = { "Boss1ForestBunnyGrey", "Boss1MonsterBeeYellow", "Boss1ForestBatYellow", "Boss1NymphFairyPink",
            "BossEvilMushroomGreen", "MobBoss", "BossForestGolemGreen", "BossTreantGuardGreen", "BossCarnivPlantGreen", "WolfBoss" };
        GameObject[] bosses = new GameObject[10];
        for (int i = 0; i < 10; i++)
        {
            string n = bossNames[i];
            Type script = n == "MobBoss" || n == "WolfBoss" ? typeof(MobBoss) : health;
            Type move = n == "WolfBoss" ? typeof(WolfMovement) : n.Contains("Nymph") ? ranged : melee;
            bosses[i] = Monster(n, script, move, corpse, teleporter, shots);
        }

        // The map's pieces: a floor tile with its four neighbour points, the wall, the scenery, the chest, the spawner.
        GameObject floor = Make.Tagged(Make.Obj("FloorGround", null), "FloorGround");
        foreach (Vector3 p in new[] { new Vector3(10, 0, 0), new Vector3(-10, 0, 0), new Vector3(0, 0, 10), new Vector3(0, 0, -10) })
            Make.Obj("Point", floor.transform).transform.localPosition = p;
        Prefab(floor);
        GameObject wall = Prefab(Make.Obj("Wall", null));
        GameObject[] scenery = new GameObject[survival ? 11 : 21];
        for (int i = 0; i < scenery.Length; i++) scenery[i] = Prefab(Make.Obj("Scenery" + i, null));
        GameObject chest = Prefab(Make.Obj("Chest", null, typeof(OpenChest), typeof(Collider)));
        GameObject spawner = Make.Obj("MonsterSpawner", null, survival ? typeof(SpawnMonsterSurvival) : typeof(SpawnMonster));
        Make.Set(spawner.GetComponent<MonoBehaviour>(), "monsterPrefabs", monsters);
        Prefab(spawner);

        // The mage's spells.
        GameObject bolt = Prefab(Make.Obj("ZauberkugelMage1", null, typeof(MageZauberkugel)));
        GameObject fireball = Prefab(Make.Obj("Fireball_Parent", null, typeof(MageZauberkugel)));
        GameObject blizzard = Prefab(Make.Tagged(Make.Obj("Blizzard", null, typeof(MageBlizzard), typeof(Collider)), "Blizzard"));

        // ---- the scene ----
        GameObject camera = Make.Tagged(Make.Obj("Main Camera", null, typeof(Camera), typeof(CameraController)), "MainCamera");
        GameObject viking = Hero("PlayerViking");
        GameObject mage = Hero("PlayerMage");
        Movement spells = mage.GetComponent<Movement>();
        spells.zauberkugel = bolt;
        spells.fireball = fireball;
        spells.blizzard = blizzard;

        // The HUD the heroes share.
        Transform canvas = Make.Ui("Canvas", null).transform;
        Text level = Make.Ui("Level", canvas, typeof(Text)).GetComponent<Text>();
        Image healthBar = Make.Ui("HealthBar", canvas, typeof(Image)).GetComponent<Image>();
        Image expBar = Make.Ui("ExpBar", canvas, typeof(Image)).GetComponent<Image>();
        Image cooldown = Make.Ui("PotionCooldown", canvas, typeof(Image)).GetComponent<Image>();
        cooldown.fillAmount = 0;
        GameObject deathScreen = Make.Ui("DeathScreen", canvas, typeof(Image));
        deathScreen.GetComponent<Image>().color = Color.clear;
        GameObject restart = Make.Inactive(Make.Ui("Restart", canvas));
        Text loot = Make.Ui("Loot", canvas, typeof(Text)).GetComponent<Text>();
        Text gold = Make.Ui("Gold", canvas, typeof(Text)).GetComponent<Text>();
        Text crystal = Make.Ui("Crystal", canvas, typeof(Text)).GetComponent<Text>();
        Make.Inactive(Make.Ui("TeleporterQuestion", canvas));
        // 100x100 with its pivot at the lower left and its centre at screen point 0,0.
        GameObject joystick = Make.Ui("Joystick", canvas, typeof(Image), typeof(VirtualJoystick));
        Make.Ui("Knob", joystick.transform, typeof(Image));
        RectTransform joyRect = (RectTransform)joystick.transform;
        joyRect.sizeDelta = new Vector2(100, 100);
        joyRect.pivot = Vector2.zero;
        joyRect.position = new Vector3(-50, -50, 0);
        Transform skillsObj = Make.Ui("Skills", canvas, typeof(ActivateSkills)).transform;
        ActivateSkills skills = skillsObj.GetComponent<ActivateSkills>();
        skills.chopSkill = Make.Inactive(Make.Ui("ChopSkill", skillsObj));
        skills.berserkSkill = Make.Inactive(Make.Ui("BerserkSkill", skillsObj));
        skills.whirlSkill = Make.Inactive(Make.Ui("WhirlSkill", skillsObj));
        skills.fireballSkill = Make.Inactive(Make.Ui("FireballSkill", skillsObj));
        skills.blizzardSkill = Make.Inactive(Make.Ui("BlizzardSkill", skillsObj));
        skills.burnSkill = Make.Inactive(Make.Ui("BurnSkill", skillsObj));
        foreach (GameObject hero in new[] { viking, mage })
        {
            PlayerHealth life = hero.GetComponent<PlayerHealth>();
            life.lvlAnzeige = level;
            life.healthBar = healthBar;
            life.expBar = expBar;
            life.healthCD = cooldown;
            life.restartGameBtn = restart;
            life.deathScreen = deathScreen;
            hero.GetComponent<LootAnzeige>().lootText = loot;
        }

        GameObject wolf = Make.Obj("TamedWolf", null, typeof(Animator), typeof(TamedMob));
        // The gold target has a Collider: a coin's contact with it needs one (RotateGold reads other.tag).
        Make.Tagged(Make.Obj("GoldTarget", null, typeof(Collider)), "goldZiel");
        ShowGoldCrystal counters = Make.Tagged(Make.Obj("EventSystem", null, typeof(ShowGoldCrystal)), "EventSystem").GetComponent<ShowGoldCrystal>();
        counters.goldText = gold;
        counters.crystalText = crystal;
        // Where a bolt flies when no enemy is near.
        Make.Obj("LookAtObj", null).transform.position = new Vector3(0, 0, 10);
        CameraController follow = camera.GetComponent<CameraController>();
        follow.playerWarrior = viking;
        follow.playerMage = mage;
        follow.tamedWolf = wolf;

        // The map builds itself in Awake; both generators share these fields.
        MonoBehaviour map = Make.Obj("Map", null, survival ? typeof(MapGeneratorSurvival) : typeof(MapGenerator)).GetComponent<MonoBehaviour>();
        Make.Set(map, "floorGround", floor);
        Make.Set(map, "floorWall", wall);
        Make.Set(map, "goArr", scenery);
        Make.Set(map, "chest1", chest);
        Make.Set(map, "monster1", spawner);
        Make.Set(map, "bossMob", bosses);
        Make.Set(map, "southTiles", WalkLength);
        Make.Set(map, "mapDicke", Walks);
    }

    // A hero, inactive until the camera picks it by the class played.
    static GameObject Hero(string name)
    {
        return Make.Inactive(Make.Tagged(Make.Obj(name, null, typeof(Animator), typeof(Collider), typeof(PlayerHealth), typeof(Movement), typeof(LootAnzeige)), "Player"));
    }

    // A monster prefab: its life script (the first script, so GetComponent<MonoBehaviour> finds it)
    // with the corpse and, for bosses, the teleporter; its movement, ranged ones with the projectiles.
    static GameObject Monster(string name, Type life, Type move, GameObject corpse, GameObject teleporter, GameObject[] shots)
    {
        GameObject go = Make.Tagged(Make.Obj(name, null, typeof(Animator), typeof(Collider), life, move), "Enemy");
        MonoBehaviour script = go.GetComponent<MonoBehaviour>();
        Make.Set(script, "mobDouble", corpse);
        if (teleporter != null) Make.Set(script, "teleporter", teleporter);
        EnemyRangedMovement ranged = go.GetComponent<EnemyRangedMovement>();
        if (ranged != null)
        {
            ranged.zauberKugel1 = shots[0];
            ranged.zauberKugel2 = shots[1];
            ranged.skelArrow1 = shots[2];
            ranged.skelArrow2 = shots[3];
        }
        return Prefab(go);
    }

    static GameObject Prefab(GameObject go) { return Engine.MakePrefab(go); }

    static void Resource(GameObject go) { Engine.RegisterPrefab(go.name, Prefab(go)); }
}
