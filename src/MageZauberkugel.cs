/*
 * Moves a spell projectile and damages enemies tagged "Enemy". The projectile's behaviour depends
 * on its object name: a bolt clone or a fireball clone. Start works out damage and speed from
 * GameInformation and turns the projectile once to face its target. After that, Update moves it
 * straight along transform.forward every frame through moveBolt or moveFireball. Each frame the
 * mover finds the nearest enemy again and either deals a hit or removes the projectile once it is
 * 15 units from the start point stored in thisPosition.
 */
using UnityEngine;

public class MageZauberkugel : MonoBehaviour
{
    private GameObject enemy;
    private Vector3 thisPosition;
    private Vector3 enemyPosi;
    private GameObject nearestEnemy;

    private float rangeToFind   = 20f;
    private float range 	    = 0.4f;
    private float speed 	    = 10.3f;

    private float dmg;
    private float differenz;
    private int damage;
    private bool iceBoltBool;
    private bool dead;
    private GameObject lookatObj;
    

    void Start()
    {
        dead = false;
        iceBoltBool = false;

        // Base damage is scaled by a percentage bonus, for example 100 damage with a 20 percent
        // bonus gives 120.
        dmg = GameInformation.PlayerDamage *
             (1 + GameInformation.PlayerPercentageDamageBonus / 100f);

        // Icebolt skill check
        if (GameInformation.Skill2 > 0 && gameObject.name == "ZauberkugelMage1(Clone)") {
            float chanceToUse   = GameInformation.ChanceToSlowEnemy / 100f;
            float randomValue   = Random.Range(0f,1f);
            // The bolt becomes an ice bolt when the roll is below ChanceToSlowEnemy/100. So a 30
            // percent setting makes an ice bolt in about 30 percent of casts.
            if (randomValue < chanceToUse) {
                // Icebolt:
                iceBoltBool     = true;
                // With IceDamagePercentage 50, the 120 becomes 60 and the speed rises from 10.3 to
                // 15.3.
                dmg             = dmg * (GameInformation.IceDamagePercentage / 100f);
                speed          += 5;
            } 
        }
        // Fireball
        if (gameObject.name == "Fireball_Parent(Clone)") {
            speed   = 11.5f;
            // The ice check only matches the bolt name, so a fireball is never an ice bolt. Its
            // speed is fixed here, and with a FireballDmg of 50 and a FireDmgPercentage of 20, a
            // damage of 120 becomes 120 × 1.5 × 1.2 = 216.
            dmg = dmg * (1 + GameInformation.FireballDmg / 100f) * 
                (1 + GameInformation.FireDmgPercentage / 100f);
        }

        thisPosition   = gameObject.transform.position;
        lookatObj = GameObject.Find("LookAtObj");
        // DMG auf Gegner am kÃ¼rzesten Weg 
        // Schuss auf get AI
        enemy = FindClosestTarget();
        if (enemy != null)
            differenz = Vector3.Distance(thisPosition,enemy.transform.position);
        // The projectile aims one unit above an enemy within 10.5 units and otherwise at
        // LookAtObj. This is the only turn it makes, so its path is a straight line from here on.
        if (enemy != null && differenz <= 10.5f)           
            {
                enemyPosi = new Vector3 (enemy.transform.position.x, enemy.transform.position.y + 1f, enemy.transform.position.z);
                transform.LookAt(enemyPosi);               
            } else {
                transform.LookAt(lookatObj.transform.position);
            }
    }

    void Update()
    {
        if (gameObject && gameObject.name == "ZauberkugelMage1(Clone)")
        {
            moveBolt();
        }
        if (gameObject && gameObject.name == "Fireball_Parent(Clone)") {
            moveFireball();
        }
    }

    /// <summary>
    /// Squared distances keep the same order as real distances, so no square root is needed. The
    /// method returns null when no object carries the tag.
    /// </summary>
    private GameObject FindClosestTarget()
    {
        GameObject[] gos;
        gos = GameObject.FindGameObjectsWithTag("Enemy");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in gos)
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

    private void damageEnemy()
    {
        // schaden Prozentualen Abweichungen hinzuf
        dmg = Random.Range(dmg * 0.90f,dmg * 1.1f);
        nearestEnemy = FindClosestTarget();
        float distEnemy = Vector3.Distance(nearestEnemy.transform.position, transform.position);


        // The hit lands only within 2 units. Every health component type the enemy carries takes
        // the damage, and with an ice bolt each one is also slowed.
        if (distEnemy < 2f)
            {
            if (nearestEnemy.GetComponent<EnemyMeleeHealth>()) { 
                nearestEnemy.GetComponent<EnemyMeleeHealth>().getDmg(dmg);

                if (iceBoltBool)
                    nearestEnemy.GetComponent<EnemyMeleeHealth>().getSlowed();
            }

            if (nearestEnemy.GetComponent<Mob1>()) { 
                nearestEnemy.GetComponent<Mob1>().getDmg(dmg);

                if (iceBoltBool)
                    nearestEnemy.GetComponent<Mob1>().getSlowed();
            }

            if (nearestEnemy.GetComponent<MobBoss>()) { 
                nearestEnemy.GetComponent<MobBoss>().getDmg(dmg);

                if (iceBoltBool)
                    nearestEnemy.GetComponent<MobBoss>().getSlowed();
            }
        }
    }

    public void moveBolt ()
    {
        transform.position += transform.forward * speed * Time.deltaTime;
        enemy             = FindClosestTarget();
        float enemyDistance = enemy != null ? Vector3.Distance(enemy.transform.position, transform.position) : Mathf.Infinity;
        float distanceFlown = Vector3.Distance(thisPosition, transform.position);

        // The bolt hits at under 1.5 units, so the 2-unit check inside damageEnemy passes for the
        // same nearest enemy.
        if (enemyDistance < 1.5f)
        {
            // Schaftschaden austeilen
            damageEnemy();
            Destroy(gameObject);
        }

        if (distanceFlown > 15f)
        {
            // Kugel ist zu weit vom Spieler entfernt
            // muss zerstört werden
            Destroy(gameObject);
        }    
    }

    private void damageEnemyFireball()
    {
        GameObject[] gos;
        gos = GameObject.FindGameObjectsWithTag("Enemy");
        foreach (GameObject go in gos)
        {
            float distEnemy = Vector3.Distance(go.transform.position, transform.position);
            // Each enemy within 3.5 units gets an explosion effect one unit above it. Only
            // EnemyMeleeHealth takes half and MobBoss a quarter of the rolled damage.
            if (distEnemy < 3.5f)
            {
                dmg = Random.Range(dmg * 0.90f,dmg * 1.1f);
                Instantiate(Resources.Load("FireballExplosion_PT"), new Vector3(go.transform.position.x,go.transform.position.y + 1,go.transform.position.z), Quaternion.identity);

                if (go.GetComponent<EnemyMeleeHealth>())
                    go.GetComponent<EnemyMeleeHealth>().getDmg(dmg/2);
                if (go.GetComponent<MobBoss>())
                    go.GetComponent<MobBoss>().getDmg(dmg/4);
            }
        }
    }

    public void moveFireball ()
    {
        transform.position += transform.forward * speed * Time.deltaTime;
        enemy             = FindClosestTarget();
        float enemyDistance = enemy != null ? Vector3.Distance(enemy.transform.position, transform.position) : Mathf.Infinity;
        float distanceFlown = Vector3.Distance(thisPosition, transform.position);

        // The fireball keeps flying for 0.175 seconds before it is removed. Setting dead makes
        // sure it deals its damage only once in that time.
        if (enemyDistance < 2.25f && !dead)
        {
            // Schaftschaden austeilen
            damageEnemy();
            damageEnemyFireball();
            Destroy(gameObject,0.175f);
            dead = true;
        }

        if (distanceFlown > 15f)
        {
            // Kugel ist zu weit vom Spieler entfernt
            // muss zerstört werden
            Destroy(gameObject);
        }   
    }
}
