using UnityEngine;

/// <summary>
/// Hostile wolf that chases the player inside 20 units and bites once within 2.4 units.
/// </summary>
public class WolfMovement : MonoBehaviour
{
    GameObject player;
    Transform playerTrans;
    float slowedSpeed;
    float normalSpeed;
    int damage;
    Animator anim;

    float rangeToFind = 20f;
    float range = 2.4f; //Range in which we basically trigger the attack-animation
    float speed = 4.3f; //Defines the base movespeed of the enemy

    void Start()
    {
        // Half of base speed, e.g. 4.3 becomes 2.15 while inside a blizzard.
        slowedSpeed = speed * 0.5f; //here we just always keep the slowed speed info handy for later and we dont need to recalculate this
        normalSpeed = speed; //we need to store this for the case, where the slowing-effecrt ends, then we have the value handy to revert back

        //Here we set, which Wolf deals which damage to the player character
        if (gameObject.name == "Wolf1(Clone)")
        {
            damage = (int)EnemyController.wolf1_dmg;
        }
        else if (gameObject.name == "Wolf2(Clone)")
        {
            damage = (int)EnemyController.wolf2_dmg;
        }
        else if (gameObject.name == "Wolf3(Clone)")
        {
            damage = (int)EnemyController.wolf3_dmg;
        }
        else if (gameObject.name == "Wolf4(Clone)")
        {
            damage = (int)EnemyController.wolf4_dmg;
        }
        else if (gameObject.name == "Wolf5(Clone)")
        {
            damage = (int)EnemyController.wolf5_dmg;
        }
        else if (gameObject.name == "WolfBoss(Clone)")
        {
            damage = (int)EnemyController.wolfBoss_dmg;
        }
        anim = GetComponent<Animator>();

        player = GameObject.FindGameObjectWithTag("Player");
        playerTrans = player.transform;
    }

    void Update()
    {
        move();
    }

    public void ReduceSpeed()
    {
        // Sets the same 2.15 as slowedSpeed, but OnTriggerExit later restores normalSpeed.
        speed = 2.15f;
    }

    private void OnTriggerStay(Collider other)
    {
        // OnTriggerStay runs every physics step inside the trigger, so the slow is reapplied for
        // as long as the wolf stays in it.
        if (other.gameObject.tag == "Blizzard")
        {
            speed = slowedSpeed; //tells the script to use the slowed speed instead of the normal one while being within the blizzard
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Blizzard")
        {
            speed = normalSpeed; //revert back to normal when left the blizzard
        }
    }

    //This method checks for the damagereducation property, which is needed as a counter for those enemies that are too strong in comparison to the player
    public void WolfBite()
    {
        // Example: 12 damage against reduction 5 deals 7; reduction 15 still deals the minimum of
        // 1.
        int realDmg = damage - GameInformation.DamageReduce;
        if (realDmg > 0)
        {
            player.GetComponent<PlayerHealth>().getDmg(realDmg); //here, the player takes the damage left after the damage reduction
        }
        else
        {
            player.GetComponent<PlayerHealth>().getDmg(1); //Here we simply increase the damage from 0 to 1, if damage after dmgReduction would be 0 or below.
        }
    }

    //This method is the "wolf-mover", it gets the distance between the player and the wolfmob and then moves towards the player let's the animation be trigered if he reaches his destination
    public void move()
    {
        float distance = Vector3.Distance(playerTrans.position, transform.position);
        if (distance < rangeToFind)
        {
            float realMoveSpeed = speed * Time.deltaTime;
            transform.LookAt(playerTrans);
            if (distance > range)
            {
                if (!anim.GetBool("runBool"))
                {
                    anim.SetBool("runBool", true);
                }
                transform.position = Vector3.MoveTowards(transform.position, playerTrans.position, realMoveSpeed);
            }
            else
            {
                anim.SetBool("runBool", false);
            }
            // Attacks whenever it is not running; this includes the frame it stops, so the trigger
            // is set again each frame while in range.
            if (!anim.GetBool("runBool"))
            {
                anim.SetTrigger("atkTrigger");
            }
        }
        else
        {
            anim.SetBool("runBool", false);
        }
    }
}
