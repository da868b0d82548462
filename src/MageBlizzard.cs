/*
 * Spawns blizzard piece prefabs around the caster at short intervals until
 * GameInformation.BlizzardTime seconds have passed, then destroys its own object. Update runs
 * spawnBlizzards before adding the frame time to both timers, so the first piece appears in the
 * first frame where timeToSpawn has passed 0.39 seconds.
 */
using UnityEngine;

public class MageBlizzard : MonoBehaviour
{
    private GameObject enemy;
    private Vector3 thisPosition;
    private Vector3 playerPosi;
    private GameObject nearestEnemy;
    private GameObject blizzardPiece;
    private float blizzardTime;
    private float timeToSpawn;
    private GameObject lookatObj;

    void Start()
    {
    }

    void Update()
    {
        spawnBlizzards();
        blizzardTime   += Time.deltaTime;
        timeToSpawn    += Time.deltaTime;
    }

    private void spawnBlizzards ()
    {
        // At most one piece spawns per frame, and resetting timeToSpawn after each spawn spaces
        // pieces about 0.4 seconds apart.
        if (blizzardTime < GameInformation.BlizzardTime && timeToSpawn > 0.39f) {
            // Zeit für blizzard
            blizzardPiece = Resources.Load("zauberBlizzardPiece", typeof(GameObject)) as GameObject;
            int randomX = Random.Range(1,7);
            int randomY = Random.Range(1,7);
            int randomZ = Random.Range(1,7);
            // Each piece lands 1 to 6 units off the caster on every axis, because Random.Range
            // with ints excludes the upper bound.
            Instantiate(blizzardPiece, new Vector3 (transform.position.x + randomX,transform.position.y + randomY,transform.position.z + randomZ), Quaternion.identity);
            timeToSpawn 	 = 0;
        }
        // Once blizzardTime passes the limit, the caster object is removed.
        if (blizzardTime > GameInformation.BlizzardTime)
            {
            // Zeit abgelaufen noob
            Destroy(gameObject);
            }
    }

}
