/*
 * Chases the player and triggers melee attacks. Start picks a damage value and the names of the
 * Animator's run bool and attack trigger from the object's exact name, scales the damage by level
 * and game mode, and caches the Player-tagged object. Each Update, move turns the enemy toward a
 * player within 20 units and walks it closer until it is within 2.4 units. Once the enemy has
 * stopped, move sets the attack trigger. Nothing in this class calls MobAtkPlayer.
 */
using UnityEngine;
/// <summary>
/// Moves enemies if they are in a certain range of player
/// Enemies try to follow the player
/// </summary>
public class EnemyMovement : MonoBehaviour
{
    private GameObject player;
    private Transform playerTrans;
    /// <summary>
    /// Detection radius; beyond it the enemy stands idle.
    /// </summary>
    private float rangeToFind = 20;
    /// <summary>
    /// Stopping distance; inside it the enemy stops moving and attacks.
    /// </summary>
    private float range = 2.4f;    //entdecker range
    private float speed = 2.9f; //movement speed
    /// <summary>
    /// Half of the starting speed, used while inside a Blizzard trigger.
    /// </summary>
    private float slowedSpeed;
    /// <summary>
    /// The starting speed, restored when leaving a Blizzard trigger.
    /// </summary>
    private float normalSpeed;
    private int damage;
    /// <summary>
    /// Animator parameter names; they stay empty unless Start matches the object's name.
    /// </summary>
    private string runBool;
    private string atkTrigger;
    private Animator anim;

    private void Start()
    {
        runBool = string.Empty;
        atkTrigger = string.Empty;
        slowedSpeed = speed * 0.5f;
        normalSpeed = speed;

        // Names must match exactly, including the "(Clone)" suffix; a name matching nothing leaves
        // damage at 0 before scaling.
        if (gameObject.name == "Mob1(Clone)" || gameObject.name == "SkelMob1(Clone)")
        {
            damage = (int)EnemyController.mob_1_dmg;
        }
        if (gameObject.name == "Mob2(Clone)" || gameObject.name == "SkelMob2(Clone)")
        {
            damage = (int)EnemyController.mob_2_dmg;
        }
        if (gameObject.name == "Mob3(Clone)" || gameObject.name == "SkelMob3(Clone)")
        {
            damage = (int)EnemyController.mob_3_dmg;
        }
        if (gameObject.name == "MobBoss(Clone)" || gameObject.name == "SkelMobBoss(Clone)")
        {
            damage = (int)EnemyController.mobBoss_dmg;
            runBool = "runBool";
            atkTrigger = "atkTrigger";
        }


        // The shared block first assigns the regular wolf damage, then replaces it with
        // wolfBoss_dmg for the boss name. The same pattern repeats for bees, bunnies, bats,
        // mushrooms, golems, treants, plants and dragons.
        if (gameObject.name == "1ForestWolfWhite(Clone)" || gameObject.name == "1BossForestWolfPurple(Clone)")
        {
            damage = (int)EnemyController.mob_wolf1dmg;
            if (gameObject.name == "1BossForestWolfPurple(Clone)")
            {
                damage = (int)EnemyController.wolfBoss_dmg;
            }
            runBool = "Run";
            atkTrigger = "Bite Attack";
        }
        // Wolf variants 2 to 4 share the base wolf damage; only their life and xp in
        // EnemyMeleeHealth are scaled up.
        if (gameObject.name == "2ForestWolfBlue(Clone)")
        {
            damage = (int)EnemyController.mob_wolf1dmg;
            runBool = "Run";
            atkTrigger = "Bite Attack";
        }
        if (gameObject.name == "3ForestWolfGrey(Clone)")
        {
            damage = (int)EnemyController.mob_wolf1dmg;
            runBool = "Run";
            atkTrigger = "Bite Attack";
        }
        if (gameObject.name == "4ForestWolfPurple(Clone)")
        {
            damage = (int)EnemyController.mob_wolf1dmg;
            runBool = "Run";
            atkTrigger = "Bite Attack";
        }







        if (gameObject.name == "1MonsterBeeYellow(Clone)" || gameObject.name == "Boss1MonsterBeeYellow(Clone)")
        {
            damage = (int)EnemyController.mob_bee1dmg;
            if (gameObject.name == "Boss1MonsterBeeYellow(Clone)")
            {
                damage = (int)EnemyController.mob_BeeBossdmg;
            }
            runBool = "Fly Forward";
            atkTrigger = "Claw Attack";
        }
        if (gameObject.name == "1ForestBunnyGrey(Clone)" || gameObject.name == "Boss1ForestBunnyGrey(Clone)")
        {
            damage = (int)EnemyController.mob_rabbit1dmg;
            if (gameObject.name == "Boss1ForestBunnyGrey(Clone)")
            {
                damage = (int)EnemyController.mob_BunnyBossdmg;
            }
            runBool = "Hop";
            atkTrigger = "Attack";
        }
        if (gameObject.name == "1ForestBatYellow(Clone)" || gameObject.name == "Boss1ForestBatYellow(Clone)")
        {
            damage = (int)EnemyController.mob_bat1dmg;
            if (gameObject.name == "Boss1ForestBatYellow(Clone)")
            {
                damage = (int)EnemyController.mob_BatBossdmg;
            }
            runBool = "Fly Forward";
            atkTrigger = "Attack Bite";
        }
        if (gameObject.name == "1EvilMushroomGreen(Clone)" || gameObject.name ==  "BossEvilMushroomGreen(Clone)")
        {
            damage = (int)EnemyController.mob_mushroom1dmg;
            if (gameObject.name == "BossEvilMushroomGreen(Clone)")
            {
                damage = (int)EnemyController.mob_mushroomBossdmg;
            }
            runBool = "Run";
            atkTrigger = "Punch";
        }
        if (gameObject.name == "1ForestGolemGreen(Clone)" || gameObject.name == "BossForestGolemGreen(Clone)")
        {
            damage = (int)EnemyController.mob_StoneGolem1dmg;
            if (gameObject.name == "BossForestGolemGreen(Clone)")
            {
                damage = (int)EnemyController.mob_StoneGolemBossdmg;
            }
            runBool = "Run";
            atkTrigger = "Punch";
        }
        if (gameObject.name == "1TreantGuardGreen(Clone)" || gameObject.name == "BossTreantGuardGreen(Clone)")
        {
            damage = (int)EnemyController.mob_TreantGuard1dmg;
            if (gameObject.name == "BossTreantGuardGreen(Clone)")
            {
                damage = (int)EnemyController.mob_BossTreantGuard1dmg;
            }
            runBool = "Run";
            atkTrigger = "Attack";
        }
        if (gameObject.name == "1CarnivorousPlantGreen(Clone)" || gameObject.name == "BossCarnivPlantGreen(Clone)")
        {
            damage = (int)EnemyController.mob_CarnivPlantGreen1dmg;
            if (gameObject.name == "BossCarnivPlantGreen(Clone)")
            {
                damage = (int)EnemyController.mob_BossCarnivPlantGreen1dmg;
            }
            // The plant's run bool is named "Sleeping", so move sets Sleeping to true while it
            // approaches and to false when it is in range.
            runBool = "Sleeping";
            atkTrigger = "Bite";
        }
        if (gameObject.name == "1FantasyDragonGreen(Clone)" || gameObject.name == "Boss1FantasyDragonGreen(Clone)")
        {
            damage = (int)EnemyController.mob_FantasyDragonGreen1dmg;
            if (gameObject.name == "Boss1FantasyDragonGreen(Clone)")
            {
                damage = (int)EnemyController.mob_BossFantasyDragonGreen1dmg;
            }
            runBool = "Fly Forward";
            atkTrigger = "Bite Attack";
        }
        // Same scaling as life in EnemyMeleeHealth: damage 10 at ActualLevel 5 with GameModus 1
        // gives (int)(10 × 2) = 20.
        damage = (int)(damage * (1 + (GameInformation.ActualLevel * 0.2f)) * GameInformation.GameModus);
        // The Player-tagged object must exist when this enemy starts, since its transform is
        // cached here and read every frame.
        anim = GetComponent<Animator>();
        player = GameObject.FindGameObjectWithTag("Player");
        playerTrans = player.transform;
    }

    private void Update()
    {
        move();
    }

    /// <summary>
    /// Reduces the speed of the enemy
    /// </summary>
    public void ReduceSpeed()
    {
        // Sets a fixed 1.45, half the default 2.9. A later exit from a Blizzard trigger restores
        // normalSpeed and ends this slow.
        speed = 1.45f;
    }

    /// <summary>
    /// Reduces Enemy Speed in Trapzone
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        // Runs every physics step while overlapping, so speed stays at half for as long as the
        // enemy is inside.
        if (other.gameObject.tag == "Blizzard")
        {
            speed = slowedSpeed;
        }
    }
    /// <summary>
    ///Resets Enemy Speed to normal speed
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Blizzard")
        {
            speed = normalSpeed;
        }
    }

    /// <summary>
    /// Mob attacks player, calls this method as part of an animation.
    /// </summary>
    public void MobAtkPlayer()
    {
        // Flat reduction with a floor of 1: damage 10 against DamageReduce 4 deals 6, and against
        // DamageReduce 12 deals 1.
        int calcDmg = damage - GameInformation.DamageReduce;
        if(calcDmg > 0)
        {
          player.GetComponent<PlayerHealth>().getDmg(calcDmg);
        }
        else
        {
            player.GetComponent<PlayerHealth>().getDmg(1);
        }
    }

    /// <summary>
    /// Moves the mob
    /// Plays animations.
    /// </summary>
    public void move()
    {
        float distance = Vector3.Distance(playerTrans.position, transform.position);
        if (distance < rangeToFind)   //if player inside the radius of 20
        {
            // The step does not depend on frame rate: at 2.9 units per second and 60 frames per
            // second, the enemy moves about 0.048 units per frame.
            float realMoveSpeed = speed * Time.deltaTime;//distance moved this frame

            transform.LookAt(playerTrans);    //looking at the target 

            if (distance > range)   //if player is outside attack range
            {
                if (anim.GetBool(runBool) == false)
                {
                    anim.SetBool(runBool, true);
                }
                // MoveTowards never overshoots, so the enemy cannot pass the player's position in
                // one step.
                transform.position = Vector3.MoveTowards(transform.position, playerTrans.position, realMoveSpeed);

            }
            else
            {
                anim.SetBool(runBool, false);
            }

            // Checked every frame, so while the player stays within 2.4 units the attack trigger
            // is set again each frame.
            if (anim.GetBool(runBool) == false)
            {
                anim.SetTrigger(atkTrigger);
            }
        }
        else
        {
            // Outside 20 units the enemy stops running and neither turns nor moves.
            anim.SetBool(runBool, false);
        }
    }
}
