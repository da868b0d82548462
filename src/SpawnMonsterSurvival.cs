using UnityEngine;

public class SpawnMonsterSurvival : MonoBehaviour {
  public GameObject[] monsterPrefabs;
  private int randomMob;

  void Awake() {

  }

  // Use this for initialization
  void Start () {
    int r = Random.Range(2, 6);

    for(int i = 0; i < r; i++) {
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

      if(GameInformation.PlayerLevel > 10 && GameInformation.PlayerLevel < 20 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(6,17);

      if(GameInformation.PlayerLevel > 20 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(6,18);

      int c = Random.Range(-2,3);
      int c2 = Random.Range(-2,3);

      GameObject mosnterClone = (GameObject) Instantiate(monsterPrefabs[randomMob], new Vector3(this.transform.position.x+c, 0.5f, this.transform.position.z+c2), Quaternion.identity);
    }
	}
}
