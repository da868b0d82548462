using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;

public class MapGeneratorSurvival : MonoBehaviour {
	public GameObject floorGround, floorWall;
  public GameObject[] bossMob, goArr;
  public GameObject chest1;

	//Map Z Koordinate, Floor anzahl a 10 x 10, Kartendicke (Anzahl mal Wiederholung)
  public int tiles, southTiles, mapDicke;

  private List<string> checkFloorList = new List<string>();

  private int countToSpawn, chanceForBonusLvl;
	public GameObject monster1;
	private int posxx, posyy, posxx2, posyy2;

  private float timer;
  private bool readyToSpawn;

  private GameObject[] gos;
  private int gosPos;

  private int timerChange, countR, posi;
  private bool oneBoss;
  private int count;
  private int chestSpwnr;

  void Awake() {
    timer = 0;
    readyToSpawn = false;
    countToSpawn = 0;

    timerChange = 10;
    countR = 0;
    posi = 0;
    oneBoss = false;

    mapSpawner();
    spawnFloor();

    //Immer nachdem der Floor erstellt wird.
    gos = GameObject.FindGameObjectsWithTag("FloorGround");
    gosPos = gos.Length - 1;
  }

  void Start() {
    count = 0;
    if(GameInformation.LootList != null) {
      count = GameInformation.LootList.Count;
    }
  }

  // Update is called once per frame
  void Update() {
    timer += Time.deltaTime;

    if(timer > timerChange) {
      readyToSpawn = true;
      spawnMobs();
    }
  }

  private void spawnMobs() {
    //Nach dem einhalben im Countdown, werden keine neue Boss aktivierungen hinzugefügt.
    if(oneBoss) {
      timerChange = 9;
    }

    if(readyToSpawn) {
      //Sonst gehen, aber nur noch die Standart Mobs spawnen.
      posi = Random.Range(0, gosPos);
      Instantiate(monster1, new Vector3(gos[posi].transform.position.x, 0.5f, gos[posi].transform.position.z), Quaternion.identity);

      posi = Random.Range(gosPos - 5, gosPos);
      Instantiate(monster1, new Vector3(gos[posi].transform.position.x, 0.5f, gos[posi].transform.position.z), Quaternion.identity);

      countR++;

      //Einhalb Time - Boss 00
      if(timerChange == 4 && !oneBoss) {
        int zz = Random.Range(0, bossMob.Length-1);
        Instantiate(bossMob[zz], new Vector3(15, 0.5f, 5), Quaternion.identity);

        if(GameInformation.LootList != null) {
          int c = GameInformation.LootList.Count - count;
          GameInformation.LootList.RemoveRange(count, c);
        }

        oneBoss = true;
      }

      if(timerChange == 7 && !oneBoss) {
        if(SceneManager.GetActiveScene().name == "LevelHIGHSCORE") {
          int zz = Random.Range(0, bossMob.Length-1);
          Instantiate(bossMob[zz], new Vector3(15, 0.5f, 5), Quaternion.identity);

          if(GameInformation.LootList != null) {
            int c = GameInformation.LootList.Count - count;
            GameInformation.LootList.RemoveRange(count, c);
          }

          oneBoss = true;
        }
      }

      if(countR > 7) {
        if(timerChange > 4) {
          timerChange--;
        }

        countR = 0;
      }

      timer = 0;
      readyToSpawn = false;
    }

    //Destroy Double GameObject
    if(GameObject.FindGameObjectWithTag("Double")) {
      GameObject[] cube = GameObject.FindGameObjectsWithTag("Double");

      foreach(GameObject objs in cube) {
        Destroy(objs);
      }
    }
  }

  private void mapSpawner() {
    for (int i = 0; i < mapDicke; i++) {
			posxx = 0; posyy = 0; posxx2 = 0; posyy2 = 0;

			//Nach Norden
      spawnNorthFloor();
    }
  }

  private void spawnFloor() {
    //floorWall
    List<string> list = new List<string>();

    int[,] arr = new int[10000, 2];
    int[,] arr2 = new int[10000, 2];
    
		int i, iii, iiii;
		i = 0; iii = 0; iiii = 0;

    GameObject[] gos = GameObject.FindGameObjectsWithTag("FloorGround");
    foreach(GameObject objs in gos) {
      arr[i,0] = (int) objs.transform.position.x;
      arr[i,1] = (int) objs.transform.position.z;

      list.Add(objs.transform.position.x.ToString() + "," + objs.transform.position.z.ToString());

      i++;

      foreach(Transform child in objs.transform) {
        arr2[iii,0] = (int) child.position.x;
        arr2[iii,1] = (int) child.position.z;

        iii++; iiii++;
      }
    }

    for(int k=0; k<iiii; k++) {
      string sw = arr2[k,0] + "," + arr2[k,1];

      if(!list.Contains(sw)) {
        GameObject floorou = (GameObject) Instantiate(floorWall, new Vector3(arr2[k,0] , 0, arr2[k,1]), Quaternion.identity);

        for(int j=0; j<2; j++) {
          int rT = Random.Range(6,8);
          int posX = Random.Range(-7,7);
          int posZ = Random.Range(-7,7);

          GameObject goTree = (GameObject) Instantiate(goArr[rT], new Vector3(arr2[k,0] + posX, 0, arr2[k,1] + posZ), Quaternion.identity);
        }

        for(int i1=0; i1<4; i1++) {
          int rT = Random.Range(4,11);

          int posX = -4 + i1;
          int posZ = -4 + i1;
          GameObject go1 = (GameObject) Instantiate(goArr[rT], new Vector3(arr2[k,0] + posX, 0, arr2[k,1] + posZ), Quaternion.identity);
        }

        list.Add(sw);
      }
    }
  }

	private void spawnSouthFloor() {
		 for (int i = 0; i <= southTiles; i++)
		{
			string sx = posxx.ToString();
			string sy = posyy.ToString();
			string s = sx + "," + sy;

			if(!checkFloorList.Contains(s)) {
        GameObject floor2 = (GameObject) Instantiate(floorGround, new Vector3(posxx,0,posyy), Quaternion.identity);
	    }

      checkFloorList.Add(sx + "," + sy);

      int rr = Random.Range(1,3);

      if(rr == 1) {
        posxx -= 10;
      } else {
        posyy -= 10;
      }
		}
	}

	private void spawnNorthFloor() {
		for (int i = 0; i <= southTiles; i++)
		{
			string sx = posxx2.ToString();
			string sy = posyy2.ToString();
			string s = sx + "," + sy;

      //Nach Oben
      if(!checkFloorList.Contains(s)) {
        GameObject floor = (GameObject) Instantiate(floorGround, new Vector3(posxx2,0,posyy2), Quaternion.identity);

        //Mob spawnen
        countToSpawn += 1;

        if(countToSpawn > 2) {
          GameObject floor2 = (GameObject) Instantiate(monster1, new Vector3(posxx2,0.5f, posyy2), Quaternion.identity);
          countToSpawn = 0;
        }

        int randomTree = Random.Range(1,8);

        //0-1
        if(randomTree == 2) {
          int r = 5;

          for(int it = 0; it < r; it++) {
            int randomRandom0 = Random.Range(0,2);

            int randomX = Random.Range(-5,5);
            int randomZ = Random.Range(-5,5);

            GameObject tree = (GameObject) Instantiate(goArr[randomRandom0], new Vector3(posxx2 + randomX, 0, posyy2 + randomZ), Quaternion.identity);
          }
        }

        if(randomTree == 1) {
          int r = 5;

          for(int it=0; it < r; it++) {
            int randomRandom0 = Random.Range(0,2);

            int randomX = Random.Range(-5,5);
            int randomZ = Random.Range(-5,5);

            GameObject tree = (GameObject) Instantiate(goArr[randomRandom0], new Vector3(posxx2 + randomX, 0, posyy2 + randomZ), Quaternion.identity);
          }
        }

      }

      checkFloorList.Add(sx + "," + sy);

      int rr = Random.Range(1,3);

      if(rr == 1) {
        posxx2 += 10;
      } else {
        posyy2 += 10;
      }
		}
	}

	private void spawnBoss() {
    int lastArray = (checkFloorList.Count - 1);
    string col = checkFloorList[lastArray];

    List<string> items = col.Split(',').ToList();

    int one1 = int.Parse(items[0]);
    int one2 = int.Parse(items[1]);

    int rOld = 0;
    int rC = Random.Range(5,8);

    if(GameInformation.ActualLevel > 4)
      rC = Random.Range(5,9);
    if(GameInformation.ActualLevel > 6)
      rC = 0;

    if(GameInformation.ActualLevel > 7)
      rOld = Random.Range(0,6);

    if(rOld > 4) {
      rC = 0;
    } else if(GameInformation.ActualLevel > 7) {
      rC = Random.Range(5,9);
    }

    if(GameInformation.ActualLevel == 14) {
      rC = 1;
    }

    if(GameInformation.ActualLevel > 14)
      rOld = Random.Range(0,6);

    if(GameInformation.ActualLevel > 14 && rOld > 3) {
      rC = Random.Range(0,2);
    } else if(GameInformation.ActualLevel > 14) {
      rC = Random.Range(5,9);
    }


    if(GameInformation.ActualLevel == 21) {
      rC = 2;
    }

    if(GameInformation.ActualLevel > 21)
      rOld = Random.Range(0,6);

    if(GameInformation.ActualLevel > 21 && rOld > 2) {
      rC = Random.Range(0,3);
    } else if(GameInformation.ActualLevel > 21) {
      rC = Random.Range(5,9);
    }

    if(GameInformation.ActualLevel == 28) {
      rC = 3;
    }

    if(GameInformation.ActualLevel > 28)
      rOld = Random.Range(0,6);

    if(GameInformation.ActualLevel > 28 && rOld > 1) {
      rC = Random.Range(0,4);
    } else if(GameInformation.ActualLevel > 28) {
      rC = Random.Range(5,9);
    }

    if(GameInformation.ActualLevel == 35) {
      rC = 4;
    }

    if(GameInformation.ActualLevel > 35) {
      rC = Random.Range(0,5);
    }

    if(GameInformation.wolfSceneBool)
      rC = 9;

    Instantiate(bossMob[rC], new Vector3(one1, 0.5f, one2), Quaternion.identity);
	}

	private void spawnChest() {
    int lastArray = (checkFloorList.Count - 1);
    int generatedArray = (checkFloorList.Count - 15); //Chest weiter vorne, also bei ausgang, länger suchen.
    int rr = Random.Range(generatedArray, lastArray);

    string col = checkFloorList[rr];
    List<string> items = col.Split(',').ToList();
    int one1 = int.Parse(items[0]);
    int one2 = int.Parse(items[1]);

    float randomRotationX = Random.Range(-110,-230);
    int r = Random.Range(0,5);
    Instantiate(chest1, new Vector3(one1, 0.5f, one2), Quaternion.Euler(0,randomRotationX,0));
  }
}
