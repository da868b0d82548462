using UnityEngine;

/// <summary>
/// Companion that idles near the player and, while any object tagged "Enemy" exists, chases and
/// bites the closest one.
/// </summary>
public class TamedMob : MonoBehaviour
{
    GameObject player;
    Transform playerTrans;
    int dmg;

    Animator anim;
    GameObject nearestEnemy;

    float rangeToFind = 50f;
    float rangeToSeeEnemy = 10f; //Defines the range for the Mob to see and track an enemy
    float range = 6.4f;          //Defines the range in which the Mob stops following the player
    float speed = 8.5f;          //Defines the base speed of the Mob

    void Start()
    {
        //Here we set, which damage the tamed Wolf deals to its targets
        if (gameObject.name == "TamedWolf")
        {
            // Damage is only set for an object named exactly "TamedWolf"; any other name leaves
            // dmg at 0, so its bites do nothing.
            dmg = (int)EnemyController.tamedWolfDmg;
        }

        anim = GetComponent<Animator>();

        // Assumes a "Player"-tagged object exists when this starts; otherwise playerTrans cannot
        // be read here.
        player = GameObject.FindGameObjectWithTag("Player");
        playerTrans = player.transform;
    }

    void Update()
    {
        //Every frame, we check if an enemy is spawned and if so, the TamedWolf will run towards the nearest enemy while attacking everytime he gets near it
        if (GameObject.FindGameObjectWithTag("Enemy"))
        {
            // closestEnemy must run before move, because move reads nearestEnemy; with no enemy
            // left move has no target and follows the player.
            closestEnemy();
        }
        move();
    }
    //This method should be triggered by the Animation Event. At the end of attack-animation, we check for all enemy types with different scripts
    //If the nearest enemy is within reach, damage is dealt --> one bite damage
    public void WolfBite()
    {
        // Called from the attack animation, so the target is checked at bite time; an enemy that
        // has moved beyond 3 units takes no damage.
        if (GameObject.FindGameObjectWithTag("Enemy"))
        {
            float distance = Vector3.Distance(nearestEnemy.transform.position, transform.position);
            if (distance < 3f)
            {
                // Every matching mob script on the target gets the bite, so an object carrying two
                // of them takes dmg twice.
                if (nearestEnemy.GetComponent<Mob1>())
                {
                    nearestEnemy.GetComponent<Mob1>().getDmg(dmg);
                }
                if (nearestEnemy.GetComponent<Mob2>())
                {
                    nearestEnemy.GetComponent<Mob2>().getDmg(dmg);
                }
                if (nearestEnemy.GetComponent<Mob3>())
                {
                    nearestEnemy.GetComponent<Mob3>().getDmg(dmg);
                }
                if (nearestEnemy.GetComponent<Mob4>())
                {
                    nearestEnemy.GetComponent<Mob4>().getDmg(dmg);
                }
                if (nearestEnemy.GetComponent<Mob5>())
                {
                    nearestEnemy.GetComponent<Mob5>().getDmg(dmg);
                }
                if (nearestEnemy.GetComponent<MobBoss>())
                {
                    nearestEnemy.GetComponent<MobBoss>().getDmg(dmg);
                }
                if (nearestEnemy.GetComponent<EnemyMeleeHealth>())
                {
                    nearestEnemy.GetComponent<EnemyMeleeHealth>().getDmg(dmg);
                }
            }
        }
    }
    public void closestEnemy()
    {
        if (GameObject.FindGameObjectWithTag("Enemy"))
        {
            nearestEnemy = FindClosestTarget();
        }

        float distance = Vector3.Distance(nearestEnemy.transform.position, transform.position);

        // Turns toward the enemy only within 10.5 units, slightly beyond the 10-unit chase range,
        // so it keeps facing a target just out of reach.
        if (nearestEnemy && distance < 10.5)
        {
            transform.LookAt(nearestEnemy.transform);
        }
    }

    /// <summary>
    /// Compares squared distances to avoid a square root per enemy; the order is the same. Returns
    /// null if no enemies are tagged.
    /// </summary>
    GameObject FindClosestTarget()
    {
        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in enemies)
        {
            Vector3 diff = go.transform.position - position;
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance)
            {
                closest = go;
                distance = curDistance;
            }
        }
        return closest;
    }


    public void move()
    {
        float distance = nearestEnemy != null ? Vector3.Distance(nearestEnemy.transform.position, transform.position) : Mathf.Infinity;
        if (distance < rangeToSeeEnemy)
        {
            // At 2.25 units or closer the wolf stops and attacks instead of moving, which keeps it
            // inside the 3-unit bite check.
            if (distance > 2.25)
            {
                if (!anim.GetBool("runBool"))
                {
                    anim.SetBool("wolfIdle", false);
                    anim.SetBool("runBool", true);
                }
                transform.position = Vector3.MoveTowards(transform.position, nearestEnemy.transform.position, speed * Time.deltaTime); // we basically use the Animator bool "runBool" to conlude, if the Wolf is currerently running towards its target
            }
            else
            {
                anim.SetBool("runBool", false);
            }
            if (distance <= 2.25f)
            {
                anim.SetBool("wolfIdle", false);
                // The attack trigger fires only once running has stopped, so the wolf never bites
                // mid-chase.
                if (!anim.GetBool("runBool") && !anim.GetBool("wolfIdle"))
                {
                    anim.SetTrigger("atkTrigger");
                }
            }
        }
        else
        {
            // With no enemy within 10 units it falls back to following the player, but only inside
            // 50 units.
            float playerDistance = Vector3.Distance(playerTrans.position, transform.position);
            if (playerDistance < rangeToFind)
            {
                float realMoveSpeed = speed * Time.deltaTime; // we basically use the Animator bool "runBool" to conlude, if the Mob is currerently running towards its target
                transform.LookAt(playerTrans); //and the .LookAt(transform) method is basically self-explanatory
                // Stops 6.4 units from the player so the companion does not crowd the player's
                // position.
                if (playerDistance > range)
                {
                    if (!anim.GetBool("runBool"))
                    {
                        anim.SetBool("runBool", true);
                        anim.SetBool("wolfIdle", false);

                    }
                    transform.position = Vector3.MoveTowards(transform.position, playerTrans.position, realMoveSpeed); // also, we set a controlled movement towards the player if he's near enough
                }
                else
                {
                    anim.SetBool("runBool", false); // and the duty of setting the AnimatorBool "runBool" value back to false
                    anim.SetBool("wolfIdle", true);
                }

            }
        }
    }
}
