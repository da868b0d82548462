/*
 * Gives each spawned enemy its starting life and experience reward, takes hits and handles its
 * death. Start reads the values from EnemyController by the clone's exact object name, then scales
 * them by level and game mode. getDmg is called from outside to lower life and show a floating
 * number. Every Update checks whether life has fallen below 1; if so, the enemy spawns its death
 * object, awards experience, rolls loot, drops gold and is destroyed. getSlowed passes a slow
 * effect to whichever movement component the enemy uses.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Updates enemy LifeValue and kills it when life is below 1.
/// Creates loot and drops it.
/// </summary>
public class EnemyMeleeHealth : MonoBehaviour
{
    public float life;

    /// <summary>
    /// Set to the fully scaled starting life at the end of GetLifeAndExp and not changed afterwards
    /// in this class.
    /// </summary>
    public float maxLife;
    /// <summary>
    /// Experience added to GameInformation.CurrentXP when the enemy dies, already scaled by level
    /// and game mode.
    /// </summary>
    private int xp;
    /// <summary>
    /// Prefab spawned at the enemy's position and rotation when it dies.
    /// </summary>
    public GameObject mobDouble;
    public GameObject showDmgGui;
    /// <summary>
    /// Optional; spawned on death only when assigned.
    /// </summary>
    public GameObject teleporter;

    /// <summary>
    /// Rebuilt as a copy of GameInformation.LootList on each drop, so the global list is replaced
    /// by a new list rather than added to in place.
    /// </summary>
    List<BaseStatItem> lootLst = new List<BaseStatItem>();
    BaseStatItem item;
    /// <summary>
    /// Taken from the Player-tagged object in Start; refreshLoot is called on it after each item
    /// drop.
    /// </summary>
    LootAnzeige lootanzeige;

    private void Start()
    {
        DmgGuiController.Initialize();
        GetLifeAndExp();
        lootanzeige = GameObject.FindGameObjectWithTag("Player").GetComponent<LootAnzeige>();
    }
    private void Update()
    {
        // Death is checked once per frame, so an enemy dies in the next Update after its life
        // falls below 1, not inside getDmg.
        if (dieMethod() == true)
        {
            destroyObj();
        }

    }

    private void GetLifeAndExp()
    {
        // Fallback for any name that matches no case below: 1 life and 1 xp before scaling.
        life = 1;
        xp = 1;
        // Names must match exactly, including the "(Clone)" suffix of instantiated objects. The
        // checks are separate ifs, not else-ifs, so when a name appears more than once the last
        // matching block wins. For the four ForestWolf names, the mob_wolf1Life and mob_wolf1Xp
        // values further down replace the earlier ones.
        if(gameObject.name == "1MonsterBeeYellow(Clone)")
        {
            life = EnemyController.mob_bee1Life;
            xp = (int)EnemyController.mob_bee1Xp;
        }
        if (gameObject.name == "2MonsterBeeGreen(Clone)")
        {
            life = EnemyController.wolf1_life;
            xp = (int)EnemyController.wolf1_Xp;
        }
        if (gameObject.name == "3MonsterBeeBlue(Clone)")
        {
            life = EnemyController.wolf1_life;
            xp = (int)EnemyController.wolf1_Xp;
        }
        if (gameObject.name == "4MonsterBeePurple(Clone)")
        {
            life = EnemyController.wolf1_life;
            xp = (int)EnemyController.wolf1_Xp;
        }
        if (gameObject.name == "Boss1MonsterBeeYellow(Clone)")
        {
            life = EnemyController.mob_BeeBossLife;
            xp = (int)EnemyController.mob_BeeBossXp;
        }





        if (gameObject.name == "1ForestBunnyGrey(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "2ForestBunnyBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3ForestBunnyPurple(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "4ForestBunnyBlack(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "Boss1ForestBunnyGrey(Clone)")
        {
            life = EnemyController.mob_BunnyBossLife;
            xp = (int)EnemyController.mob_BunnyBossXp;
        }




        if (gameObject.name == "1ForestBatYellow(Clone)")
        {
            life = EnemyController.mob_bat1Life;
            xp = (int)EnemyController.mob_bat1Xp;
        }
        if (gameObject.name == "2ForestBatGreen(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3ForestBatBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "4ForestBatRed(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "Boss1ForestBatYellow(Clone)")
        {
            life = EnemyController.mob_BatBossLife;
            xp = (int)EnemyController.mob_BatBossXp;
        }





        if (gameObject.name == "1NymphFairyPink(Clone)")
        {
            life = EnemyController.mob_fairy1Life;
            xp = (int)EnemyController.mob_fairy1Xp;
        }
        if (gameObject.name == "2NymphFairyBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "Boss1NymphFairyPink(Clone)")
        {
            life = EnemyController.mob_FairyBossLife;
            xp = (int)EnemyController.mob_FairyBossXp;
        }
        if (gameObject.name == "1EvilMushroomGreen(Clone)")
        {
            life = EnemyController.mob_mushroom1Life;
            xp = (int)EnemyController.mob_mushroom1Xp;
        }
        if (gameObject.name == "2EvilMushroomBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3EvilMushroomRed(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "4EvilMushroomPurple(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "BossEvilMushroomGreen(Clone)")
        {
            life = EnemyController.mob_mushroomBossLife;
            xp = (int)EnemyController.mob_mushroomBossXp;
        }


        if (gameObject.name == "BossForestGolemGreen(Clone)")
        {
            life = EnemyController.mob_StoneGolemBossLife;
            xp = (int)EnemyController.mob_StoneGolemBossXp;
        }
        if (gameObject.name == "BossTreantGuardGreen(Clone)")
        {
            life = EnemyController.mob_BossTreantGuard1Life;
            xp = (int)EnemyController.mob_BossTreantGuard1Xp;
        }
        if (gameObject.name == "1ForestGolemGreen(Clone)")
        {
            life = EnemyController.mob_StoneGolem1Life;
            xp = (int)EnemyController.mob_StoneGolem1Xp;
        }
        if (gameObject.name == "2ForestGolemBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3ForestGolemRed(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "1TreantGuardGreen(Clone)")
        {
            life = EnemyController.mob_TreantGuard1Life;
            xp = (int)EnemyController.mob_TreantGuard1Xp;
        }
        if (gameObject.name == "2TreantGuardYellow(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3TreantGuardBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }

        if (gameObject.name == "BossCarnivPlantGreen(Clone)")
        {
            life = EnemyController.mob_BossCarnivPlantGreen1Life;
            xp = (int)EnemyController.mob_BossCarnivPlantGreen1Xp;
        }
        if (gameObject.name == "1CarnivorousPlantGreen(Clone)")
        {
            life = EnemyController.mob_CarnivPlantGreen1Life;
            xp = (int)EnemyController.mob_CarnivPlantGreen1Xp;
        }
        if (gameObject.name == "2CarnivorousPlantYellow(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }



        if (gameObject.name == "Boss1FantasyDragonGreen(Clone)")
        {
            life = EnemyController.mob_BossFantasyDragonGreen1Life;
            xp = (int)EnemyController.mob_BossFantasyDragonGreen1Xp;
        }
        if (gameObject.name == "1FantasyDragonGreen(Clone)")
        {
            life = EnemyController.mob_FantasyDragonGreen1Life;
            xp = (int)EnemyController.mob_FantasyDragonGreen1Xp;
        }
        if (gameObject.name == "2FantasyDragonBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3FantasyDragonPurple(Clone)")
        {
            life = EnemyController.mob_CarnivPlantGreen1Life;
            xp = (int)EnemyController.mob_CarnivPlantGreen1Xp;
        }
        if (gameObject.name == "4FantasyDragonRed(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }


        if (gameObject.name == "1ForestWolfWhite(Clone)")
        {
            life = EnemyController.mob_FantasyDragonGreen1Life;
            xp = (int)EnemyController.mob_FantasyDragonGreen1Xp;
        }
        if (gameObject.name == "2ForestWolfBlue(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }
        if (gameObject.name == "3ForestWolfGrey(Clone)")
        {
            life = EnemyController.mob_CarnivPlantGreen1Life;
            xp = (int)EnemyController.mob_CarnivPlantGreen1Xp;
        }
        if (gameObject.name == "4ForestWolfPurple(Clone)")
        {
            life = EnemyController.mob_rabbit1Life;
            xp = (int)EnemyController.mob_rabbit1Xp;
        }




        if (gameObject.name == "1BossForestWolfPurple(Clone)")
        {
            life = EnemyController.wolfBoss_life;
            xp = (int)EnemyController.wolfBoss_Xp;
        }
        if (gameObject.name == "1ForestWolfWhite(Clone)")
        {
            life = EnemyController.mob_wolf1Life;
            Debug.Log("WOLF LIFE = "+life);
            xp = (int)EnemyController.mob_wolf1Xp;
        }
        if (gameObject.name == "2ForestWolfBlue(Clone)")
        {
            // Wolf variants 2 to 4 multiply the base wolf values by 1.2, 1.3 and 1.4. A base life
            // of 100 gives 120, 130 and 140 before level scaling, and xp is truncated to int after
            // the multiply.
            life = (EnemyController.mob_wolf1Life)*1.2f;
            Debug.Log("WOLF2 LIFE = " + life);
            xp = (int)(EnemyController.mob_wolf1Xp * 1.2f);
        }
        if (gameObject.name == "3ForestWolfGrey(Clone)")
        {
            life = (EnemyController.mob_wolf1Life) * 1.3f;
            Debug.Log("WOLF3 LIFE = " + life);
            xp = (int)(EnemyController.mob_wolf1Xp * 1.3f);
        }
        if (gameObject.name == "4ForestWolfPurple(Clone)")
        {
            life = (EnemyController.mob_wolf1Life) * 1.4f;
            Debug.Log("WOLF4 LIFE = " + life);
            xp = (int)(EnemyController.mob_wolf1Xp * 1.4f);
        }



        // Each level adds 20 percent on top of the base, then GameModus multiplies the result. For
        // example, life 100 at ActualLevel 3 with GameModus 2 becomes 100 × 1.6 × 2 = 320.
        life = life * (1 + (GameInformation.ActualLevel * 0.2f)) * GameInformation.GameModus;
        // The product is truncated to int, so xp 3 at ActualLevel 1 with GameModus 1 gives
        // (int)3.6 = 3.
        xp = (int)(xp * (1 + (GameInformation.ActualLevel * 0.2f)) * GameInformation.GameModus);
        // maxLife takes the fully scaled value, so it matches the same level and mode as life.
        maxLife = life;
    }
    /// <summary>
    /// reduce Life by given dmg
    /// </summary>
    public void getDmg(float dmg)
    {
        //remove armor value of mobs from incoming damage, leaving at least 1
        dmg -= EnemyController.mob_1_DmgReduce;
        // Example: 3 incoming against a reduction of 5 gives -2, which is raised to 1.
        if (dmg < 1)
        {
            dmg = 1;
        }
        // Truncated, not rounded, so 7.9 damage is shown and removed as 7.
        int valueint = (int)dmg;
        string myDmg = valueint.ToString();
        // Above 1000 the number is shown in thousands using integer division: 2500 displays as
        // "2K" and 1999 as "1K". Exactly 1000 still displays as "1000".
        if (dmg > 1000)
        {
            myDmg = (valueint / 1000)+"K";
        }
        DmgGuiController.CreateFloatingText(myDmg, transform);
        // Life drops by the same truncated amount that is displayed.
        life -= (int)dmg;
    }

    /// <summary>
    /// Picks the movement component by object name and calls its ReduceSpeed. The chosen component
    /// must be on the object; otherwise GetComponent returns null and the call throws.
    /// </summary>
    public void getSlowed()
    {
        if(gameObject.name == "Wolf1(Clone)")
        {
            gameObject.GetComponent<WolfMovement>().ReduceSpeed();
        }
        else if (gameObject.name.Contains("Nymph"))
        {
            // Any name containing "Nymph" uses the ranged movement, including the boss fairy.
            gameObject.GetComponent<EnemyRangedMovement>().ReduceSpeed();
        }
        else
        {
            gameObject.GetComponent<EnemyMovement>().ReduceSpeed();
        }
       
    }

    /// <summary>
    /// Mobs die if life is below 1
    /// </summary>
    private bool dieMethod()
    {
        bool dieDecission = false;

        // The test is below 1 rather than at or below 0. Since getDmg subtracts whole numbers,
        // leftover fractional life such as 0.4 from a scaled start value also counts as dead.
        if (life<1)
        {
            dieDecission = true;  
        }

        return dieDecission;
    }

    /// <summary>
    /// Monster dies and is destroyed
    /// </summary>
    private void destroyObj()
    {
        Instantiate(mobDouble, transform.position, transform.rotation);
        // Experience goes straight into the global GameInformation.CurrentXP total.
        GameInformation.CurrentXP += xp;
        dropItem();
        // Destroy removes this object at the end of the frame, so Update is not called again and
        // the death sequence runs once.
        Destroy(gameObject);

    }
    /// <summary>
    /// Makes a random value and based on it:
    /// Creates random weapon or equipment item and adds it to the loot list
    /// </summary>
    private void dropItem()
    {
        // The teleporter lands 1.5 units along x and 1 along z from the enemy, at a fixed height
        // of 1 regardless of the enemy's own height.
        if(teleporter!= null)
        {
            Instantiate(teleporter, new Vector3(transform.position.x + 1.5f, 1, transform.position.z + 1), Quaternion.identity);
        }

        // Random.Range with int arguments excludes the upper bound, so decide is 1, 2 or 3 and an
        // item drops one time in three.
        int decide = UnityEngine.Random.Range(1, 4);
        if (decide == 2)
        {
            // randomEquipment is 1 to 10. Values 1 to 7 give equipment (7 in 10) and 8 to 10 a
            // weapon (3 in 10), so overall about 7 in 30 kills drop equipment and 3 in 30 a
            // weapon.
            int randomEquipment = UnityEngine.Random.Range(1, 11);
            if (randomEquipment < 8)
            {
                CreateNewEquipment newEquipment = new CreateNewEquipment();
                item = new BaseStatItem();

                // A null global list is treated as empty. Otherwise its items are copied into a
                // fresh list that then replaces GameInformation.LootList.
                if (GameInformation.LootList != null)
                {
                    lootLst = new List<BaseStatItem>(GameInformation.LootList);
                }
                else
                {
                    lootLst = new List<BaseStatItem>();
                }
                // The BaseStatItem created just above is replaced here by the generated item.
                item = newEquipment.CreateEquipment();

                lootLst.Add(item);
                GameInformation.LootList = lootLst;
                // LootListAnzeige receives the same item and is expected to exist already, unlike
                // LootList, which is checked for null.
                GameInformation.LootListAnzeige.Add(item);
            }


            if (randomEquipment >= 8)
            {
                CreateNewWeapon newWeapon = new CreateNewWeapon();
                item = new BaseStatItem();

                if (GameInformation.LootList != null)
                {
                    lootLst = new List<BaseStatItem>(GameInformation.LootList);
                }
                else
                {
                    lootLst = new List<BaseStatItem>();
                }
                item = newWeapon.CreateWeapon();

                lootLst.Add(item);
                GameInformation.LootList = lootLst;
                GameInformation.LootListAnzeige.Add(item);
            }
            // Runs only when an item was created, after both lists hold it.
            lootanzeige.refreshLoot();
        }
                
        // Gold drops on every death, whether or not an item dropped.
        dropGold();
    }


    /// <summary>
    /// drops gold at enemy position
    /// </summary>
    private void dropGold()
    {
        // Loads the prefab named GoldCoin from a Resources folder on each call; it is spawned one
        // unit above the enemy.
        GameObject goldCoin = Resources.Load("GoldCoin") as GameObject;
        Instantiate(goldCoin, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Quaternion.identity);
    }



}
