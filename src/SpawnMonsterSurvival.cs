/*
 * Spawns two to five monsters around this object, with the prefab index set by PlayerLevel rather
 * than the stage level, or 5–8 in the wolf scene.
 */
using UnityEngine;

public class SpawnMonsterSurvival : MonoBehaviour {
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

      if(GameInformation.PlayerLevel < 10 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(6,13);

      if(GameInformation.PlayerLevel >= 10 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(6,15);

      // At PlayerLevel 15, the >=10 check gives 6–14 and this check then widens it to 6–16. At
      // exactly 10, this check fails and 6–14 stays.
      if(GameInformation.PlayerLevel > 10 && GameInformation.PlayerLevel < 20 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(6,17);

      if(GameInformation.PlayerLevel > 20 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(6,18);

      int offsetX = Random.Range(-2,3);
      int offsetZ = Random.Range(-2,3);

      Instantiate(monsterPrefabs[randomMob], new Vector3(transform.position.x+offsetX, 0.5f, transform.position.z+offsetZ), Quaternion.identity);
    }
	}
}
