using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The level scenes 9 and 13 and the rules they rest on.
public class LevelTests : Play
{
    // A new hero in stage 1 (scene 9), the level's monsters started.
    void Stage1(bool mage = false)
    {
        NewHero("Bob", mage);
        Run("send Page1 startLevel1", "frames 2");
    }

    static MapGenerator Map() { return Get<MapGenerator>("Map"); }

    // A copy of a level prefab at x, 0.5, z; monsters 0-18 from the spawner, bosses 0-9 from the map.
    static GameObject Put(GameObject prefab, float x, float z)
    {
        return UnityEngine.Object.Instantiate(prefab, new Vector3(x, 0.5f, z), Quaternion.identity);
    }
    static GameObject Monster(int i, float x, float z) { return Put(Map().monster1.GetComponent<SpawnMonster>().monsterPrefabs[i], x, z); }
    static GameObject Boss(int i, float x, float z) { return Put(Map().bossMob[i], x, z); }

    static int Count(string name) { return Engine.Live().Count(g => g.name == name); }
    static object Field(object o, string name) { return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }
    static float Life(string hero) { return (float)Field(Get<PlayerHealth>(hero), "actualLife"); }
    static string Key(Vector3 p) { return Math.Round(p.x) + "," + Math.Round(p.z); }
    static void Near(float expected, float actual, float by = 0.05f) { Assert.InRange(actual, expected - by, expected + by); }

    // An enemy's base value scaled by stage and mode, as the enemy scripts do.
    static int Scaled(float value) { return (int)((int)value * (1 + (GameInformation.ActualLevel * 0.2f)) * GameInformation.GameModus); }

    // Walks of floor, a wall on every open edge, a spawner every 8th tile, three chests, the boss at a walk's end.
    [Fact]
    public void StageOneLaysFloorWallsSpawnersChestsAndTheBoss()
    {
        Stage1();
        GameObject[] floor = GameObject.FindGameObjectsWithTag("FloorGround");
        HashSet<string> tiles = new HashSet<string>(floor.Select(f => Key(f.transform.position)));
        HashSet<string> edges = new HashSet<string>(floor.SelectMany(f => f.transform.Cast<Transform>())
            .Select(p => Key(p.position)).Where(k => !tiles.Contains(k)));
        List<string> walls = Engine.Live().Where(g => g.name == "Wall(Clone)").Select(g => Key(g.transform.position)).ToList();
        Assert.True(floor.Length > 10);
        Assert.True(edges.SetEquals(walls) && walls.Count == edges.Count);
        int spawners = Count("MonsterSpawner(Clone)");
        Assert.Equal(floor.Length / 8, spawners);
        Assert.Equal(3, Count("Chest(Clone)"));
        GameObject[] bosses = Engine.Live().Where(g => Map().bossMob.Any(b => g.name == b.name + "(Clone)")).ToArray();
        Vector3 end = Assert.Single(bosses).transform.position;
        Assert.Contains(Key(end), tiles);
        Assert.Equal(Map().southTiles * 10, end.x + end.z);
        Assert.True(GameObject.FindGameObjectsWithTag("Enemy").Length >= 1 + 2 * spawners);
        Assert.True(Engine.Live().Count(g => g.name.StartsWith("Scenery")) > floor.Length);
    }

    // Stages 7, 14, 21 and 28 bring their own boss: the bunny's, the bee's, the bat's and the fairy's.
    [Fact]
    public void EverySeventhStageBringsItsOwnBoss()
    {
        NewHero();
        for (int stage = 7; stage <= 28; stage += 7)
        {
            GameInformation.ActualLevel = stage;
            Run("scene 9");
            Assert.Equal(1, Count(Map().bossMob[stage / 7 - 1].name + "(Clone)"));
        }
    }

    // Survival sends two spawners a wave, every 10 s, then every 9 s after eight waves, then a boss.
    [Fact]
    public void SurvivalSendsWavesThatComeFasterThenABoss()
    {
        NewHero();
        Run("scene 13", "frames 1");
        int spawners = Count("MonsterSpawner(Clone)");
        Assert.True(spawners > 0 && GameObject.FindGameObjectsWithTag("Enemy").Length > spawners);
        List<int> waves = new List<int>();
        for (int frame = 1; frame <= 13500; frame++)
        {
            Run("frames 1");
            int now = Count("MonsterSpawner(Clone)");
            if (now > spawners) { Assert.Equal(spawners + 2, now); waves.Add(frame); }
            spawners = now;
        }
        Assert.InRange(waves[1] - waves[0], 600, 602);
        Assert.InRange(waves[9] - waves[8], 540, 542);
        Assert.InRange(waves[17] - waves[16], 480, 482);
        MapGeneratorSurvival map = Get<MapGeneratorSurvival>("Map");
        Assert.Equal(1, Engine.Live().Count(g => map.bossMob.Any(b => g.name == b.name + "(Clone)")));
    }

    // A monster and a wolf close in on the hero at their speeds; in a blizzard at half speed.
    [Fact]
    public void MonstersAndWolvesCloseInAndABlizzardSlowsThem()
    {
        Stage1(mage: true);
        GameObject mushroom = Monster(14, 10, 0), wolf = Monster(5, -10, 0);
        Run("frames 60");
        Near(10 - 2.9f, mushroom.transform.position.x);
        Near(-10 + 4.3f, wolf.transform.position.x);
        Run("send PlayerMage castBlizzard", "touch 1EvilMushroomGreen(Clone) Blizzard(Clone)",
            "touch Wolf1(Clone) Blizzard(Clone)", "frames 60");
        Near(10 - 2.9f - 1.45f, mushroom.transform.position.x);
        Near(-10 + 4.3f + 2.15f, wolf.transform.position.x);
    }

    // A ranged monster stops 7.4 away and its shot flies to the hero and hurts it.
    [Fact]
    public void RangedMonsterStopsAtRangeAndItsShotHurtsTheHero()
    {
        Stage1(mage: true);
        GameInformation.LifeReg = 0;
        GameObject mob = Monster(3, 0, 12);
        Run("frames 150");
        Near(7.4f, Vector3.Distance(mob.transform.position, Vector3.zero));
        float life = Life("PlayerMage");
        Run("send Mob4(Clone) MobAtkPlayer");
        Assert.Equal(1, Count("Zauberkugel1(Clone)"));
        Run("frames 60");
        Assert.Equal(0, Count("Zauberkugel1(Clone)"));
        Assert.Equal(life - Scaled(EnemyController.mob_4_dmg), Life("PlayerMage"));
    }

    // A bolt kills the green mushroom, which gives its XP (not its life), a coin,
    // loot, a damage number and a corpse that sinks away.
    [Fact]
    public void BoltKillsTheGreenMushroomForItsXpACoinLootAndASinkingCorpse()
    {
        NewHero("Bob", mage: true);
        GameInformation.RequiredXP = 100000;  // the bar takes none of the XP
        GameInformation.PlayerDamage = 500;
        Run("send Page1 startLevel1", "frames 2");
        Monster(14, 0, 5);
        int shown = GameInformation.LootListAnzeige.Count;
        Run("frames 1", "seed 2", "send PlayerMage castBolt", "frames 20");
        Assert.Null(Find("1EvilMushroomGreen(Clone)"));
        Assert.Equal(Scaled(EnemyController.mob_mushroom1Xp), GameInformation.CurrentXP);
        Assert.InRange(int.Parse(Get<Text>("Canvas/DmgGuiParent(Clone)").text), 440, 550);
        Assert.Equal(1, Count("GoldCoin(Clone)"));
        BaseStatItem loot = Assert.Single(GameInformation.LootList);
        Assert.Equal(shown + 1, GameInformation.LootListAnzeige.Count);
        Assert.Contains(loot.ItemName, Get<Text>("Canvas/Loot").text);
        Assert.True(Find("Corpse(Clone)").transform.position.y < 0.5f);
        Run("frames 150");
        Assert.Null(Find("Corpse(Clone)"));
    }

    // A fireball explodes on the wolf boss, which dies leaving a teleporter and tames the wolf.
    [Fact]
    public void FireballExplodesOnTheWolfBossWhoLeavesATeleporterAndTamesTheWolf()
    {
        NewHero("Bob", mage: true);
        GameInformation.PlayerDamage = 100000;
        Run("send Page1 startLevel1", "frames 2");
        Boss(9, 0, 6);
        Run("frames 1", "send PlayerMage castFireball", "frames 20");
        Assert.Equal(1, Count("FireballExplosion_PT(Clone)"));
        Assert.Null(Find("WolfBoss(Clone)"));
        Assert.True(GameInformation.wolfTamedBool);
        Assert.NotNull(Find("Teleporter(Clone)"));
        Assert.NotNull(Find("Corpse(Clone)"));
        Assert.InRange(GameInformation.Gold, 25, 69);
        Run("frames 30");
        Assert.Equal(0, Count("FireballExplosion_PT(Clone)"));
        Assert.Equal(0, Count("Fireball_Parent(Clone)"));
    }

    // At death the screen darkens, the hero stops, the game is saved, then Restart shows.
    [Fact]
    public void DeathDarkensTheScreenSavesAndShowsRestart()
    {
        Stage1();
        Boss(4, 0, 2);
        Run("frames 1");
        foreach (string file in Directory.GetFiles(Saves)) File.Delete(file);
        for (int i = 0; i < 100 && Life("PlayerViking") >= 1; i++) Run("send BossEvilMushroomGreen(Clone) MobAtkPlayer");
        Run("frames 1");
        Assert.Equal(0f, Get<Image>("Canvas/HealthBar").fillAmount);
        Assert.Equal(1 / 255f, Get<Image>("Canvas/DeathScreen").color.a, 3);
        Assert.False(Get<Movement>("PlayerViking").enabled);
        Assert.Single(Directory.GetFiles(Saves, "savedGames*.gd"));
        Assert.Null(Find("Canvas/Restart"));
        Run("frames 140");
        Assert.NotNull(Find("Canvas/Restart"));
        Run("frames 110");
        Assert.Equal(1f, Get<Image>("Canvas/DeathScreen").color.a);
    }

    // The blizzard drops ice pieces that hurt the nearest enemy, and ends after BlizzardTime.
    [Fact]
    public void BlizzardDropsIceOnTheNearestEnemyUntilItsTimeRunsOut()
    {
        Stage1(mage: true);
        GameInformation.BlizzardTime = 1;
        GameObject golem = Monster(15, 4, 4);
        Run("frames 1");
        EnemyMeleeHealth health = golem.GetComponent<EnemyMeleeHealth>();
        float life = health.life;
        Run("send PlayerMage castBlizzard", "frames 30");
        Assert.True(health.life < life);
        Assert.NotNull(Find("Canvas/DmgGuiParent(Clone)"));
        Assert.NotNull(Find("Blizzard(Clone)"));
        Run("frames 40");
        Assert.Null(Find("Blizzard(Clone)"));
        Run("frames 60");
        Assert.Equal(0, Engine.Live().Count(g => g.name.StartsWith("zauberBlizzardPiece")));
    }

    // Each blizzard tick drops one piece, whose damage takes the blizzard bonus with no ice bonus.
    [Fact]
    public void BlizzardTickDropsOnePieceWithTheBlizzardBonus()
    {
        Stage1(mage: true);
        GameInformation.PlayerDamage = 100;
        GameInformation.BlizzardDmg = 50;
        GameInformation.BlizzardTime = 1;
        Monster(15, 4, 4);
        Run("frames 1", "send PlayerMage castBlizzard");
        HashSet<GameObject> pieces = new HashSet<GameObject>();
        string shown = null;
        for (int frame = 0; frame < 100; frame++)
        {
            Run("frames 1");
            pieces.UnionWith(Engine.Live().Where(g => g.name.StartsWith("zauberBlizzardPiece")));
            shown = shown ?? Find("Canvas/DmgGuiParent(Clone)")?.GetComponent<Text>().text;
        }
        Assert.Equal(2, pieces.Count);
        Assert.InRange(int.Parse(shown), (int)(135 - EnemyController.mob_1_DmgReduce), (int)(165 - EnemyController.mob_1_DmgReduce));
    }

    // The tamed wolf follows the hero to 6.4 away, runs to the nearest forest monster and bites it.
    [Fact]
    public void TamedWolfFollowsTheHeroAndBitesTheNearestMonster()
    {
        NewHero();
        // Fixed at the first enemy's Start in a session (see the report); here the hero's half.
        EnemyController.tamedWolfDmg = 0.5f * GameInformation.PlayerDamage;
        Run("send Page1 startLevel1", "frames 2");
        Find("PlayerViking").transform.position = new Vector3(0, 0, -20);
        Run("frames 120");
        Near(-20 + 6.4f, Find("TamedWolf").transform.position.z, 8.5f / 60);
        EnemyMeleeHealth bat = Monster(12, 3, -17).GetComponent<EnemyMeleeHealth>();
        Run("frames 30");
        Assert.True(Vector3.Distance(bat.transform.position, Find("TamedWolf").transform.position) <= 2.25f);
        float life = bat.life;
        Run("send TamedWolf WolfBite");
        int bite = (int)(EnemyController.tamedWolfDmg - EnemyController.mob_1_DmgReduce);
        Assert.Equal(bite.ToString(), Get<Text>("Canvas/DmgGuiParent(Clone)").text);
        Assert.Equal(life - bite, bat.life);
    }

    // With every enemy gone the tamed wolf still follows the hero, and stops running beside it.
    [Fact]
    public void TamedWolfFollowsTheHeroWithNoEnemyLeft()
    {
        Stage1();
        foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy")) UnityEngine.Object.Destroy(enemy);
        Find("PlayerViking").transform.position = new Vector3(0, 0, -20);
        Run("frames 120");
        Near(-20 + 6.4f, Find("TamedWolf").transform.position.z, 8.5f / 60);
        Assert.False(Get<Animator>("TamedWolf").GetBool("runBool"));
    }

    // A bite below a monster's damage reduction still takes 1 life and shows 1.
    [Fact]
    public void BiteBelowTheDamageReductionStillTakesOneLife()
    {
        NewHero();
        EnemyController.tamedWolfDmg = 1;
        Run("send Page1 startLevel1", "frames 2");
        foreach (Component health in new Component[] { Monster(1, 200, 0).GetComponent<Mob2>(), Monster(2, 300, 0).GetComponent<Mob3>(),
            Monster(3, 400, 0).GetComponent<Mob4>(), Monster(4, 500, 0).GetComponent<Mob5>(), Boss(5, 600, 0).GetComponent<MobBoss>() })
        {
            Find("TamedWolf").transform.position = health.transform.position + new Vector3(1, 0, 0);
            Run("frames 1");
            float life = (float)health.GetType().GetField("life").GetValue(health);
            Run("send TamedWolf WolfBite");
            Assert.Equal(life - 1, (float)health.GetType().GetField("life").GetValue(health));
            Assert.Equal("1", Engine.Live().Last(g => g.name == "DmgGuiParent(Clone)").GetComponent<Text>().text);
        }
    }

    // Only the hero opens a chest; it opens once, dropping five coins and its loot rolls.
    [Fact]
    public void TouchedChestOpensOnceDroppingFiveCoinsAndLoot()
    {
        Stage1();
        int shown = GameInformation.LootListAnzeige.Count;
        Run("touch Chest(Clone) GoldTarget", "frames 5");
        Assert.Equal(0, Count("GoldCoin(Clone)"));
        Run("touch Chest(Clone) PlayerViking", "frames 40");
        Assert.Equal(5, Count("GoldCoin(Clone)"));
        Assert.Null(Get<OpenChest>("Chest(Clone)"));
        int loot = GameInformation.LootList?.Count ?? 0;
        Assert.InRange(loot, 1, 3);
        Assert.Equal(shown + loot, GameInformation.LootListAnzeige.Count);
        Run("frames 40");
        Assert.Equal(5, Count("GoldCoin(Clone)"));
    }

    // A coin the hero touched flies to the gold target, where it adds gold to the counter.
    [Fact]
    public void CollectedCoinFliesToTheCounterAndAddsGold()
    {
        Stage1();
        GameObject coin = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("GoldCoin"), new Vector3(10, 0, 10), Quaternion.identity);
        Run("frames 1", "touch GoldCoin(Clone) GoldTarget", "frames 30");
        Assert.Equal((0, "0"), (GameInformation.Gold, Get<Text>("Canvas/Gold").text));
        Assert.Equal(new Vector3(10, 0, 10), coin.transform.position);
        Run("touch GoldCoin(Clone) PlayerViking", "frames 30");
        Near(Vector3.Distance(new Vector3(10, 0, 10), Vector3.zero) - 5.5f, coin.transform.position.magnitude);
        Run("touch GoldCoin(Clone) GoldTarget");
        Assert.InRange(GameInformation.Gold, 1, 10);
        Assert.Equal(GameInformation.Gold.ToString(), Get<Text>("Canvas/Gold").text);
        Run("frames 10");
        Assert.Null(Find("GoldCoin(Clone)"));
    }

    // The hero touching the teleporter brings up the question.
    [Fact]
    public void TeleporterAsksTheHeroWhetherToLeave()
    {
        Stage1();
        Put(Map().bossMob[4].GetComponent<EnemyMeleeHealth>().teleporter, 5, 5);
        Run("frames 1", "touch Teleporter(Clone) GoldTarget");
        Assert.Null(Find("Canvas/TeleporterQuestion"));
        Run("touch Teleporter(Clone) PlayerViking");
        Assert.NotNull(Find("Canvas/TeleporterQuestion"));
    }

    // The mage is the hero played, the camera follows it, only its learned skills' buttons show.
    [Fact]
    public void CameraFollowsTheMageAndOnlyLearnedSkillsShow()
    {
        NewHero("Bob", mage: true);
        GameInformation.Fireball = true;
        GameInformation.Blizzard = true;
        Run("send Page1 startLevel1", "frames 2");
        Assert.Null(Find("PlayerViking"));
        Find("PlayerMage").transform.position = new Vector3(3, 0, 4);
        Run("frames 1");
        Assert.Equal(new Vector3(3, 0, 4), Find("Main Camera").transform.position);
        Assert.NotNull(Find("Canvas/Skills/FireballSkill"));
        Assert.NotNull(Find("Canvas/Skills/BlizzardSkill"));
        Assert.Null(Find("Canvas/Skills/BurnSkill"));
        Assert.Null(Find("Canvas/Skills/ChopSkill"));
    }

    // Dragging the joystick right walks the hero along +x at 6 times the stick; release stops it.
    [Fact]
    public void JoystickWalksTheHeroUntilReleased()
    {
        Stage1();
        Run("drag Canvas/Joystick 40 0", "frames 30", "release Canvas/Joystick", "frames 30");
        Vector3 at = Find("PlayerViking").transform.position;
        Near(0.8f * 6 * 0.5f, at.x);
        Near(0, at.z);
    }

    // With Skill2 and a 15% chance to slow, about 15 of 100 bolts are ice bolts.
    [Fact]
    public void AboutFifteenOfAHundredBoltsAreIceBolts()
    {
        NewHero("Bob", mage: true);
        GameInformation.Skill2 = 1;
        GameInformation.ChanceToSlowEnemy = 15;
        Run("send Page1 startLevel1", "frames 2");
        for (int i = 0; i < 100; i++) Run("send PlayerMage castBolt");
        Run("frames 1");
        List<GameObject> bolts = Engine.Live().Where(g => g.name == "ZauberkugelMage1(Clone)").ToList();
        Assert.Equal(100, bolts.Count);
        Assert.InRange(bolts.Count(b => (bool)Field(b.GetComponent<MageZauberkugel>(), "iceBoltBool")), 5, 30);
    }

    // An ice bolt hurts the MobBoss, less its reduction, and slows it.
    [Fact]
    public void IceBoltHurtsAndSlowsTheMobBoss()
    {
        Stage1(mage: true);
        GameInformation.PlayerDamage = 100;
        GameInformation.Skill2 = 1;
        GameInformation.ChanceToSlowEnemy = 100;
        GameInformation.IceDamagePercentage = 100;
        MobBoss boss = Boss(5, 0, 5).GetComponent<MobBoss>();
        Run("frames 1");
        float life = boss.life;
        Run("send PlayerMage castBolt", "frames 20");
        int shown = int.Parse(Get<Text>("Canvas/DmgGuiParent(Clone)").text);
        Assert.InRange(shown, (int)(90 - EnemyController.mobBoss_DmgReduce), (int)(110 - EnemyController.mobBoss_DmgReduce));
        Assert.Equal(life - shown, boss.life);
        Assert.Equal(1.45f, (float)Field(boss.GetComponent<EnemyMovement>(), "speed"));
    }

    // The mushroom and golem bosses hit with their boss damage (a Warrior takes 70%).
    [Fact]
    public void MushroomAndGolemBossesHitWithTheirBossDamage()
    {
        Stage1();
        Boss(4, 0, 2);
        Boss(6, 2, 0);
        Run("frames 1");
        foreach (KeyValuePair<string, float> boss in new Dictionary<string, float> {
            { "BossEvilMushroomGreen(Clone)", EnemyController.mob_mushroomBossdmg },
            { "BossForestGolemGreen(Clone)", EnemyController.mob_StoneGolemBossdmg } })
        {
            float life = Life("PlayerViking");
            Run("send " + boss.Key + " MobAtkPlayer");
            Assert.Equal(life - (int)(Scaled(boss.Value) * 0.7f), Life("PlayerViking"));
        }
    }

    // A hit loses the hero's damage reduction but deals at least 1; a Warrior takes 70% of it.
    [Fact]
    public void HitsLoseTheDamageReductionWithAFloorOfOneAndAWarriorTakes70Percent()
    {
        foreach (bool mage in new[] { true, false })
        {
            Stage1(mage);
            string hero = mage ? "PlayerMage" : "PlayerViking";
            Monster(14, 0, 2);
            Run("frames 1");
            int dmg = Scaled(EnemyController.mob_mushroom1dmg);
            foreach (int reduce in new[] { 5, 1000 })
            {
                GameInformation.DamageReduce = reduce;
                float life = Life(hero);
                Run("send 1EvilMushroomGreen(Clone) MobAtkPlayer");
                int taken = Math.Max(dmg - reduce, 1);
                Assert.Equal(life - (mage ? taken : (int)(taken * 0.7f)), Life(hero));
            }
        }
    }

    // The XP bar fills 1% a frame while CurrentXP is above RequiredXP/100; a full bar levels the hero up.
    [Fact]
    public void AFullXpBarLevelsTheHeroUp()
    {
        Stage1();
        GameInformation.CurrentXP = 4;
        Run("frames 10");
        Assert.Equal((4, 0f), (GameInformation.CurrentXP, Get<Image>("Canvas/ExpBar").fillAmount));
        GameInformation.CurrentXP = 500;
        Run("frames 50");
        Assert.Equal((1, 300), (GameInformation.PlayerLevel, GameInformation.CurrentXP));
        Near(0.5f, Get<Image>("Canvas/ExpBar").fillAmount, 0.001f);
        Run("frames 60");
        Assert.Equal((2, 533, 0), (GameInformation.PlayerLevel, GameInformation.RequiredXP, GameInformation.CurrentXP));
        Assert.Equal((300, 5, 6), (GameInformation.Life, GameInformation.PlayerStatPoint, GameInformation.PlayerSkillPoint));
        Assert.Equal((0f, "  Level: 2"), (Get<Image>("Canvas/ExpBar").fillAmount, Get<Text>("Canvas/Level").text));
    }

    // The potion heals max life / 2.5, then not again until its 3 s cooldown has drained; life regenerates.
    [Fact]
    public void PotionHealsOnlyAfterItsCooldownAndLifeRegenerates()
    {
        Stage1();
        Monster(0, 0, 2);
        Run("frames 1");
        while (Life("PlayerViking") > 100) Run("send Mob1(Clone) MobAtkPlayer");
        float life = Life("PlayerViking");
        Run("send PlayerViking healthPotionUsed");
        Assert.Equal((life + 250 / 2.5f, 1f), (Life("PlayerViking"), Get<Image>("Canvas/PotionCooldown").fillAmount));
        while (Life("PlayerViking") > 100) Run("send Mob1(Clone) MobAtkPlayer");
        Run("frames 90");
        life = Life("PlayerViking");
        Run("send PlayerViking healthPotionUsed");
        Assert.Equal(life, Life("PlayerViking"));
        Run("frames 95");
        Near(life + 95 / 60f * GameInformation.LifeReg, Life("PlayerViking"), 0.01f);
        Assert.Equal(0f, Get<Image>("Canvas/PotionCooldown").fillAmount);
        life = Life("PlayerViking");
        Run("send PlayerViking healthPotionUsed");
        Assert.Equal(life + 250 / 2.5f, Life("PlayerViking"));
    }
}
