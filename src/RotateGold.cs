/*
 * Spins a gold pickup each frame. Touching the Player marks it collected, and from then on Update
 * moves it toward the goldZiel object at 11 units per second. When it enters the goldZiel trigger,
 * it adds its amount to GameInformation.Gold, refreshes ShowGoldCrystal and is destroyed 0.1
 * seconds later.
 */
using UnityEngine;

public class RotateGold : MonoBehaviour
{

    private int goldMenge;
    private ShowGoldCrystal sgc;
    private Transform goldziel;
    private bool eingesammelt;
    // Use this for initialization
    void Start()
    {
        eingesammelt = false;
        goldziel = GameObject.FindGameObjectWithTag("goldZiel").transform;
        // The integer Random.Range excludes its upper bound, so at PlayerLevel 2 the amount is 1
        // to 11.
        goldMenge = Random.Range(1, 10 + GameInformation.PlayerLevel);
        sgc = GameObject.FindWithTag("EventSystem").GetComponent<ShowGoldCrystal>();
    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.Rotate(4, 2, 3);
        if (eingesammelt)
        {
            goToGoldZiel();
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            eingesammelt = true;
        }
        if (other.tag == "goldZiel" && eingesammelt)
        {
            GameInformation.Gold += goldMenge;
            sgc.refreshGold();
            Destroy(gameObject, 0.1f);
        }
    }
    private void goToGoldZiel()
    {
        transform.position = Vector3.MoveTowards(transform.position, goldziel.position, 11 * Time.deltaTime);
    }
}
