using UnityEngine;

/// <summary>
/// A falling ice projectile that damages the nearest object tagged Enemy once, then removes itself.
/// </summary>
public class BlizzardAttack : MonoBehaviour {
    //Zugreifen auf Gameobject mit Tag Enemy, da das möglich ist nimmt die Eislanze das Objekt mit den geringsten Abstand
    GameObject enemy;
    //Schaden
    float dmg;
    float iceDmg;
    //Geschwindigkeit der Vernichtenden Flugbahn
    float speed = 9.5f;

    // Use this for initialization
    void Start() {
        dmg = GameInformation.PlayerDamage;
        //Schaden wird um den Eisschaden erhöht
        iceDmg = dmg * (1 + GameInformation.IceDamagePercentage / 100f) * (1 + GameInformation.BlizzardDmg / 100f);
        dmg = iceDmg;
    }

    // Update is called once per frame
    void Update() {
        moveToGround();
    }

    GameObject FindClosestTarget() {
        //Initialisiere Variable enemy in Form eines Arrays
        GameObject[] enemy;
        //Diese Zuweisung bekommt alle Gegner in Form eines Arrays und legt sie im Enemy Array ab
        enemy = GameObject.FindGameObjectsWithTag("Enemy");
        // Stays null when no object has the Enemy tag.
        GameObject closestenemy = null;
        //Infinity als Positivwert erstellen
        float distancenearestenemy = Mathf.Infinity;
        //Die Position der AoE-Area zuweisung
        Vector3 position = transform.position;

        //Der nächste Gegner ohne Exploit suchen
        foreach (GameObject i in enemy) {
            //Es wird der Abstand zwischen der Position der AoE und dem Gegner berechnet
            Vector3 distance = i.transform.position - position;
            //Speichern der verbliebenen Distanz in squaredDistance
            float squaredDistance = distance.sqrMagnitude;
            //Es wird geprüft ob squaredDistance kleiner als distancenearestenemy ist, falls ja wird distancenearestenemy ersetzt und der nächste Gegner zugewiesen, ist es nicht der Fall wird die Schleife erneut durchlaufen
            if (squaredDistance < distancenearestenemy) {
                closestenemy = i;
                // Squared distances are compared, which keeps the same order as real distances
                // without a square root.
                distancenearestenemy = squaredDistance;
            }
        }
        return closestenemy;
    }

    void damageEnemy() {
        //Mit dmg +- 10% Variation wird Schaden für das Gameobject berechnet
        dmg = Random.Range(dmg * 0.9f, dmg * 1.1f);
        // The search runs again here; moveToGround has just checked a nearest enemy exists in the
        // same frame.
        enemy = FindClosestTarget();
        //Prüfen ob das Gameobject mit dem Skript EnemyMeleeHealth ausgerüstet ist
        if (enemy.GetComponent<EnemyMeleeHealth>()) {
            //Das Skript wird aufgerufen die Methode getDmg(dmg) des Scripts ausgeführt 
            enemy.GetComponent<EnemyMeleeHealth>().getDmg(dmg);
        }
        // Each enemy type has its own health script, so every known type is checked; an object
        // with several would be hit by each.
        if (enemy.GetComponent<Mob2>()) {
            enemy.GetComponent<Mob2>().getDmg(dmg);
        }
        if (enemy.GetComponent<Mob3>()) {
            enemy.GetComponent<Mob3>().getDmg(dmg);
        }
        if (enemy.GetComponent<Mob4>()) {
            enemy.GetComponent<Mob4>().getDmg(dmg);
        }
        if (enemy.GetComponent<Mob5>()) {
            enemy.GetComponent<Mob5>().getDmg(dmg);
        }
        if (enemy.GetComponent<MobBoss>()) {
            enemy.GetComponent<MobBoss>().getDmg(dmg);
        }
    }

    void moveToGround() {
        //Geschwindigkeit der Eislanze auf speed setzen 
        transform.position += Vector3.down * speed * Time.deltaTime;
        //Enemy wird der Gegner mit dem geringsten Abstand zugewiesen
        enemy = FindClosestTarget();
        // With no enemies left the projectile just keeps falling until it reaches the ground
        // check.
        if (enemy != null) {
            //Die Distanz zwischen dem Gameobject im Array und dem Spielcharakter wird berechnet und der Variable distance zugewiesen
            float distance = Vector3.Distance(enemy.transform.position, transform.position);
            //Überprüfung ob der distance Wert kleiner als 4.25 ist
            if (distance < 4.25f) {
                //Aufruf der Methode zur Schadensberrechnung
                damageEnemy();
                //Zerstören des Geschosses
                Destroy(gameObject);
            }
        }
        //Überprüfung ob sich das Objekt innerhalb der y-Position 0.5 befindet
        if (transform.position.y < 0.5) {
            //Zerstören des Geschosses
            Destroy(gameObject);
        }
    }
}
