/*
 * On start, spawns two to five monsters around this object at height 0.5, each offset by -2 to 2
 * units on x and z. In the wolf scene each prefab index is 5–8. Otherwise the level checks below
 * decide, and since each later check overwrites the earlier one, the highest threshold passed
 * wins.
 */
using UnityEngine;

public class SpawnMonster : MonoBehaviour
{
  public GameObject[] monsterPrefabs;
  private int randomMob;

  void Awake() {

  }

  // Use this for initialization
  void Start () {
    int monsterCount = Random.Range(2, 6);

    for(int i = 0; i < monsterCount; i++) {
      if(GameInformation.wolfSceneBool) {
        randomMob = Random.Range(5,9);
      } else {
        GameInformation.wolfSceneBool = false;
        randomMob = Random.Range(0,5);
      }

      if(!GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,13);

      if(GameInformation.ActualLevel > 2 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,14);

      if(GameInformation.ActualLevel > 5 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,15);

      if(GameInformation.ActualLevel > 7 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,15);

      // Example: at ActualLevel 16, the checks for >2, >5, >7 and >14 all pass, and this last one
      // leaves an index from 11 to 15.
      if(GameInformation.ActualLevel > 14 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(11,16);

      if(GameInformation.ActualLevel > 21 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(12,17);

      if(GameInformation.ActualLevel > 28 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(13,18);

      if(GameInformation.ActualLevel > 35 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(13,19);

      int offsetX = Random.Range(-2,3);
      int offsetZ = Random.Range(-2,3);

      Instantiate(monsterPrefabs[randomMob], new Vector3(transform.position.x+offsetX, 0.5f, transform.position.z+offsetZ), Quaternion.identity);
    }
	}
}
