using UnityEngine;
/// <summary>
/// Handles movement and attack of ranged enemies.
/// </summary>
public class EnemyRangedMovement : MonoBehaviour
{
    private GameObject player;
    private Transform playerTrans;
    private float rangeToFind = 20;
    /// <summary>
    /// Ranged enemies stop farther away than melee ones and shoot from this distance.
    /// </summary>
    private float range = 7.4f;    //entdecker range
    private float speed = 2.3f; //movement speed
    private float slowedSpeed;
    private float normalSpeed;
    private float timer;
    private string runBool;
    private string atkTrigger;
    private Animator anim;

    public GameObject zauberKugel1;
    public GameObject zauberKugel2;

    public GameObject skelArrow1;
    public GameObject skelArrow2;


    private void Start()
    {
        runBool = string.Empty;
        atkTrigger = string.Empty;
        // The blizzard speed is half the base speed: 2.3 gives 1.15, the same value ReduceSpeed
        // sets.
        slowedSpeed = speed * 0.5f;
        normalSpeed = speed;
        anim = GetComponent<Animator>();
        player = GameObject.FindGameObjectWithTag("Player");
        playerTrans = player.transform;

        // Only these two names get animator parameters; all other ranged types keep empty names.
        if(gameObject.name == "1NymphFairyPink(Clone)")
        {
            runBool = "Fly Forward";
            atkTrigger = "Throw Projectile";
        }
        if (gameObject.name == "Boss1NymphFairyPink(Clone)")
        {
            runBool = "Fly Forward";
            atkTrigger = "Throw Projectile";
        }
    }

    private void Update()
    {

        timer += Time.deltaTime;
        move();
    }

    /// <summary>
    /// Reduces the speed of the enemy
    /// </summary>
    public void ReduceSpeed()
    {
        speed = 1.15f;
    }

    /// <summary>
    /// Reduces Enemy Speed if in trapzone
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Blizzard")
        {
            speed = slowedSpeed;
        }
    }

    /// <summary>
    /// Resets speed to normal when being at a 
    /// position without influence of a trapzone
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Blizzard")
        {
            speed = normalSpeed;
        }
    }

    /// <summary>
    /// Mob shoots with arrow
    /// depending on the type that the mob is
    /// projectiles can have different damage, effects and colours
    /// </summary>
    public void MobAtkPlayer()
    {
        // The projectile spawns at a fixed height of 1.5 with no rotation. It turns toward the
        // player in its own Start.
        if(gameObject.name == "Mob4(Clone)")
        {
            Instantiate(zauberKugel1, new Vector3(transform.position.x, 1.5f, transform.position.z), Quaternion.identity);
        }
        if (gameObject.name == "Mob5(Clone)")
        {
            Instantiate(zauberKugel2, new Vector3(transform.position.x, 1.5f, transform.position.z), Quaternion.identity);
        }
        if (gameObject.name == "SkelMob4(Clone)")
        {
            Instantiate(skelArrow1, new Vector3(transform.position.x, 1.5f, transform.position.z), Quaternion.identity);
        }
        if (gameObject.name == "SkelMob5(Clone)")
        {
            Instantiate(skelArrow2, new Vector3(transform.position.x, 1.5f, transform.position.z), Quaternion.identity);
        }
        // The fairy types reuse the skelArrow2 prefab.
        if (gameObject.name == "1NymphFairyPink(Clone)")
        {
            Instantiate(skelArrow2, new Vector3(transform.position.x, 1.5f, transform.position.z), Quaternion.identity);
        }
        if (gameObject.name == "Boss1NymphFairyPink(Clone)")
        {
            Instantiate(skelArrow2, new Vector3(transform.position.x, 1.5f, transform.position.z), Quaternion.identity);
        }
    }

    /// <summary>
    /// Moves the mob
    /// Plays animations
    /// </summary>
    public void move()
    {
        float distance = Vector3.Distance(playerTrans.position, transform.position);
        if (distance < rangeToFind)   //if player inside the radius of 20
        {
            float realMoveSpeed = speed * Time.deltaTime;//distance moved this frame

            transform.LookAt(playerTrans);    //looking at the target 

            if (distance > range)   //if player is outside attack range
            {
                if (anim.GetBool(runBool) == false)
                {
                    anim.SetBool(runBool, true);
                }
                transform.position = Vector3.MoveTowards(transform.position, playerTrans.position, realMoveSpeed);

            }
            else
            {
                anim.SetBool(runBool, false);
            }

            // As in melee movement, the trigger fires every frame the enemy is not running within
            // reach.
            if (anim.GetBool(runBool) == false)
            {
                anim.SetTrigger(atkTrigger);
            }
        }
        else
        {
            anim.SetBool(runBool, false);
        }
    }

}
