/*
 * Moves an enemy projectile in a straight line toward where the player stood when it was spawned.
 * Start sets damage and speed from the object's name and scales damage the same way the enemies
 * do. Each Update moves it forward, hurts the player and removes it once it is within 1.5 units,
 * and removes it once it is more than 20 units away.
 */
using UnityEngine;
/// <summary>
/// Handles the mob projectiles
/// </summary>
public class EnemyZauberkugel : MonoBehaviour {
    private GameObject player;
    private Transform playerTrans;
    private Vector3 playerPosi;
    private int damage;
    private float rangeToFind = 20;
    private float range = 0.4f;
    private float speed = 7.3f; //movement speed

	void Start ()
    {
        if(gameObject.name == "Zauberkugel1(Clone)" || gameObject.name == "SkelArrow1(Clone)")
        {
            damage = (int)EnemyController.mob_4_dmg;
        }
        if (gameObject.name == "Zauberkugel2(Clone)" || gameObject.name == "SkelArrow2(Clone)")
        {
            damage = (int)EnemyController.mob_fairy1dmg;
        }
        if (gameObject.name == "SkelArrow1(Clone)")
        {
            speed = 9.3f;
        }
        if (gameObject.name == "SkelArrow2(Clone)")
        {
            speed = 12.3f;
        }

        damage = (int)(damage * (1 + (GameInformation.ActualLevel * 0.2f)) * GameInformation.GameModus);
        player = GameObject.FindGameObjectWithTag("Player");
        playerTrans = player.transform;
        // Aims one unit above the player's position at spawn time. The direction is not updated
        // afterwards, so the projectile does not follow a moving player.
        playerPosi = new Vector3(player.transform.position.x, player.transform.position.y +1, player.transform.position.z);
        transform.LookAt(playerPosi);
    }
	
	void Update ()
    {
        move();
	}

    /// <summary>
    /// Inflicts damage on player
    /// </summary>
    private void damagePlayer()
    {
        int calcDmg = damage - GameInformation.DamageReduce;
        if (calcDmg > 0)
        {
            player.GetComponent<PlayerHealth>().getDmg(calcDmg);
        }
        else
        {
            player.GetComponent<PlayerHealth>().getDmg(1);
        }
    }
    /// <summary>
    /// Moves the projectile and handles collision and destruction
    /// </summary>
    public void move()
    {
        transform.position += transform.forward * speed * Time.deltaTime;
        float distance = Vector3.Distance(playerTrans.position, transform.position);

        // A hit is a distance test against the player's transform position, not a collider
        // contact; anything closer than 1.5 units counts.
        if (distance < 1.5f)
        {
            damagePlayer();
            Destroy(gameObject);
        }

        if(distance > rangeToFind)
        {
            Destroy(gameObject);
        }


    }

}
