using UnityEngine;

public class SpawnMonster : MonoBehaviour
{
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

      if(!GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,13);

      if(GameInformation.ActualLevel > 2 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,14);

      if(GameInformation.ActualLevel > 5 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,15);

      if(GameInformation.ActualLevel > 7 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(10,15);

      if(GameInformation.ActualLevel > 14 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(11,16);

      if(GameInformation.ActualLevel > 21 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(12,17);

      if(GameInformation.ActualLevel > 28 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(13,18);

      if(GameInformation.ActualLevel > 35 && !GameInformation.wolfSceneBool)
        randomMob = Random.Range(13,19);

      int c = Random.Range(-2,3);
      int c2 = Random.Range(-2,3);

      GameObject mosnterClone = (GameObject) Instantiate(monsterPrefabs[randomMob], new Vector3(this.transform.position.x+c, 0.5f, this.transform.position.z+c2), Quaternion.identity);
    }
	}
}
