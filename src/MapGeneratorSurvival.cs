/*
 * Builds a survival map from random walks of 10-unit floor tiles, with monsters and trees on them,
 * and closes off its open edges with walls and scenery. It then releases timed waves of monsters.
 * Awake first runs the walk passes, then the wall pass, which reads the FloorGround-tagged tiles
 * the walks placed, and finally caches those tiles as spawn points. Update counts time and calls
 * spawnMobs once per interval. The interval shrinks every eight waves until a boss appears, and
 * the boss spawn trims the shared loot list back to the size it had at Start.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;

public class MapGeneratorSurvival : MonoBehaviour {
	public GameObject floorGround, floorWall;
  /// <summary>
  /// goArr must hold at least 11 entries, because indices 0–1 are used as trees and 4–10 as edge
  /// scenery.
  /// </summary>
  public GameObject[] bossMob, goArr;
  public GameObject chest1;

	//Map Z Koordinate, Floor anzahl a 10 x 10, Kartendicke (Anzahl mal Wiederholung)
  public int tiles, southTiles, mapDicke;

  /// <summary>
  /// Holds an "x,z" key for every walk step, so a later walk pass never places a second floor on a
  /// tile that is already covered.
  /// </summary>
  private List<string> checkFloorList = new List<string>();

  /// <summary>
  /// countToSpawn counts the new floor tiles placed since the last monster during the walk.
  /// </summary>
  private int countToSpawn, chanceForBonusLvl;
	public GameObject monster1;
	/// <summary>
	/// posxx2 and posyy2 are the walk cursor of spawnNorthFloor, reset to the origin before each
	/// pass.
	/// </summary>
	private int posxx, posyy, posxx2, posyy2;

  /// <summary>
  /// Seconds since the last wave; readyToSpawn is set just before spawnMobs runs and cleared once a
  /// wave has spawned.
  /// </summary>
  private float timer;
  private bool readyToSpawn;

  /// <summary>
  /// gos holds the cached floor tiles used as wave spawn points, and gosPos is their last index.
  /// </summary>
  private GameObject[] gos;
  private int gosPos;

  /// <summary>
  /// timerChange is the wave interval in seconds and starts at 10. waveCount counts waves since the
  /// last interval change, and oneBoss records that the boss has spawned.
  /// </summary>
  private int timerChange, waveCount, posi;
  private bool oneBoss;
  /// <summary>
  /// LootList size captured in Start, used to discard any loot gained after that point when the
  /// boss spawns.
  /// </summary>
  private int count;
  private int chestSpwnr;

  void Awake() {
    timer = 0;
    readyToSpawn = false;
    countToSpawn = 0;

    timerChange = 10;
    waveCount = 0;
    posi = 0;
    oneBoss = false;

    // Order matters: spawnFloor finds wall spots from the FloorGround tiles the walk passes
    // placed, and gos must be collected after both have run.
    mapSpawner();
    spawnFloor();

    //Immer nachdem der Floor erstellt wird.
    gos = GameObject.FindGameObjectsWithTag("FloorGround");
    // Random.Range with int arguments excludes its maximum, so the picks below use indices 0 to
    // gosPos - 1.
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
    // Once more than timerChange seconds have passed, one wave spawns; spawnMobs resets timer to
    // 0, so this fires once per interval.
    timer += Time.deltaTime;

    if(timer > timerChange) {
      readyToSpawn = true;
      spawnMobs();
    }
  }

  private void spawnMobs() {
    //Nach dem einhalben im Countdown, werden keine neue Boss aktivierungen hinzugefügt.
    if(oneBoss) {
      // After the boss, each wave resets the interval to 9 seconds, undoing the countdown below,
      // while oneBoss stops both boss branches from firing again.
      timerChange = 9;
    }

    if(readyToSpawn) {
      //Sonst gehen, aber nur noch die Standart Mobs spawnen.
      posi = Random.Range(0, gosPos);
      Instantiate(monster1, new Vector3(gos[posi].transform.position.x, 0.5f, gos[posi].transform.position.z), Quaternion.identity);

      posi = Random.Range(gosPos - 5, gosPos);
      Instantiate(monster1, new Vector3(gos[posi].transform.position.x, 0.5f, gos[posi].transform.position.z), Quaternion.identity);

      waveCount++;

      //Einhalb Time - Boss 00
      if(timerChange == 4 && !oneBoss) {
        // When the interval has shrunk to 4 seconds, a single boss appears at the fixed point (15,
        // 0.5, 5).
        int bossIndex = Random.Range(0, bossMob.Length-1);
        Instantiate(bossMob[bossIndex], new Vector3(15, 0.5f, 5), Quaternion.identity);

        // Removes the loot added since Start: with count 3 and 7 entries now, RemoveRange(3, 4)
        // leaves only the first 3.
        if(GameInformation.LootList != null) {
          int newLoot = GameInformation.LootList.Count - count;
          GameInformation.LootList.RemoveRange(count, newLoot);
        }

        oneBoss = true;
      }

      // In the scene named LevelHIGHSCORE, the boss comes earlier, once the interval reaches 7
      // seconds.
      if(timerChange == 7 && !oneBoss) {
        if(SceneManager.GetActiveScene().name == "LevelHIGHSCORE") {
          int bossIndex = Random.Range(0, bossMob.Length-1);
          Instantiate(bossMob[bossIndex], new Vector3(15, 0.5f, 5), Quaternion.identity);

          if(GameInformation.LootList != null) {
            int newLoot = GameInformation.LootList.Count - count;
            GameInformation.LootList.RemoveRange(count, newLoot);
          }

          oneBoss = true;
        }
      }

      // Every eighth wave lowers the interval by one second, down to a floor of 4. Waves 1–8 wait
      // 10 s and waves 9–16 wait 9 s; after wave 48 the interval is 4, so the boss comes with wave
      // 49, or with wave 25 in LevelHIGHSCORE.
      if(waveCount > 7) {
        if(timerChange > 4) {
          timerChange--;
        }

        waveCount = 0;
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
    // Each of the mapDicke passes is a fresh random walk from the origin. Because tiles that
    // overlap are placed only once, more passes give a thicker map around the same start.
    for (int i = 0; i < mapDicke; i++) {
			posxx = 0; posyy = 0; posxx2 = 0; posyy2 = 0;

			//Nach Norden
      spawnNorthFloor();
    }
  }

  /// <summary>
  /// Places a wall with scenery at every position given by a floor tile's child transforms that is
  /// not itself a floor tile, closing off the edges of the walked area.
  /// </summary>
  private void spawnFloor() {
    //floorWall
    List<string> list = new List<string>();

    // These arrays have a fixed capacity of 10000 floors and 10000 child points.
    int[,] floorPositions = new int[10000, 2];
    int[,] pointPositions = new int[10000, 2];
    
		int floorIndex, pointIndex, pointCount;
		floorIndex = 0; pointIndex = 0; pointCount = 0;

    GameObject[] floors = GameObject.FindGameObjectsWithTag("FloorGround");
    foreach(GameObject floor in floors) {
      floorPositions[floorIndex,0] = (int) floor.transform.position.x;
      floorPositions[floorIndex,1] = (int) floor.transform.position.z;

      // Floor keys come from float coordinates. Tiles sit on multiples of 10, so they print as
      // whole numbers such as 10,20 and match the int-based point keys.
      list.Add(floor.transform.position.x.ToString() + "," + floor.transform.position.z.ToString());

      floorIndex++;

      foreach(Transform point in floor.transform) {
        pointPositions[pointIndex,0] = (int) point.position.x;
        pointPositions[pointIndex,1] = (int) point.position.z;

        pointIndex++; pointCount++;
      }
    }

    for(int k=0; k<pointCount; k++) {
      string key = pointPositions[k,0] + "," + pointPositions[k,1];

      // A point that already lies on a floor, or was already walled earlier in this loop, is
      // skipped; adding the key below keeps two walls from going on the same spot.
      if(!list.Contains(key)) {
        Instantiate(floorWall, new Vector3(pointPositions[k,0] , 0, pointPositions[k,1]), Quaternion.identity);

        // Adds two random pieces from goArr 6–7, each offset by -7 to 6 on both axes.
        for(int j=0; j<2; j++) {
          int sceneryIndex = Random.Range(6,8);
          int posX = Random.Range(-7,7);
          int posZ = Random.Range(-7,7);

          Instantiate(goArr[sceneryIndex], new Vector3(pointPositions[k,0] + posX, 0, pointPositions[k,1] + posZ), Quaternion.identity);
        }

        // Adds four pieces from goArr 4–10 along a diagonal, at offsets -4, -3, -2 and -1 on both
        // axes.
        for(int i1=0; i1<4; i1++) {
          int sceneryIndex = Random.Range(4,11);

          int posX = -4 + i1;
          int posZ = -4 + i1;
          Instantiate(goArr[sceneryIndex], new Vector3(pointPositions[k,0] + posX, 0, pointPositions[k,1] + posZ), Quaternion.identity);
        }

        list.Add(key);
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
        Instantiate(floorGround, new Vector3(posxx,0,posyy), Quaternion.identity);
	    }

      checkFloorList.Add(sx + "," + sy);

      int direction = Random.Range(1,3);

      if(direction == 1) {
        posxx -= 10;
      } else {
        posyy -= 10;
      }
		}
	}

	private void spawnNorthFloor() {
		// Takes southTiles + 1 steps, each moving +10 on x or on z with equal chance. The path
		// therefore only ever increases x or z, and consecutive tiles always touch.
		for (int i = 0; i <= southTiles; i++)
		{
			string sx = posxx2.ToString();
			string sy = posyy2.ToString();
			string s = sx + "," + sy;

      //Nach Oben
      if(!checkFloorList.Contains(s)) {
        Instantiate(floorGround, new Vector3(posxx2,0,posyy2), Quaternion.identity);

        //Mob spawnen
        countToSpawn += 1;

        // Every third new tile also gets a monster at height 0.5.
        if(countToSpawn > 2) {
          Instantiate(monster1, new Vector3(posxx2,0.5f, posyy2), Quaternion.identity);
          countToSpawn = 0;
        }

        // randomTree ranges from 1 to 7, and the values 1 and 2 each plant a cluster. About 2 in 7
        // new tiles therefore get 5 trees from goArr 0–1, each offset by -5 to 4.
        int randomTree = Random.Range(1,8);

        //0-1
        if(randomTree == 2) {
          int r = 5;

          for(int it = 0; it < r; it++) {
            int treeIndex = Random.Range(0,2);

            int randomX = Random.Range(-5,5);
            int randomZ = Random.Range(-5,5);

            Instantiate(goArr[treeIndex], new Vector3(posxx2 + randomX, 0, posyy2 + randomZ), Quaternion.identity);
          }
        }

        if(randomTree == 1) {
          int r = 5;

          for(int it=0; it < r; it++) {
            int treeIndex = Random.Range(0,2);

            int randomX = Random.Range(-5,5);
            int randomZ = Random.Range(-5,5);

            Instantiate(goArr[treeIndex], new Vector3(posxx2 + randomX, 0, posyy2 + randomZ), Quaternion.identity);
          }
        }

      }

      checkFloorList.Add(sx + "," + sy);

      int direction = Random.Range(1,3);

      if(direction == 1) {
        posxx2 += 10;
      } else {
        posyy2 += 10;
      }
		}
	}

	private void spawnBoss() {
    int index = (checkFloorList.Count - 1);
    string key = checkFloorList[index];

    List<string> items = key.Split(',').ToList();

    int x = int.Parse(items[0]);
    int z = int.Parse(items[1]);

    int tierRoll = 0;
    int bossIndex = Random.Range(5,8);

    if(GameInformation.ActualLevel > 4)
      bossIndex = Random.Range(5,9);
    if(GameInformation.ActualLevel > 6)
      bossIndex = 0;

    if(GameInformation.ActualLevel > 7)
      tierRoll = Random.Range(0,6);

    if(tierRoll > 4) {
      bossIndex = 0;
    } else if(GameInformation.ActualLevel > 7) {
      bossIndex = Random.Range(5,9);
    }

    if(GameInformation.ActualLevel == 14) {
      bossIndex = 1;
    }

    if(GameInformation.ActualLevel > 14)
      tierRoll = Random.Range(0,6);

    if(GameInformation.ActualLevel > 14 && tierRoll > 3) {
      bossIndex = Random.Range(0,2);
    } else if(GameInformation.ActualLevel > 14) {
      bossIndex = Random.Range(5,9);
    }


    if(GameInformation.ActualLevel == 21) {
      bossIndex = 2;
    }

    if(GameInformation.ActualLevel > 21)
      tierRoll = Random.Range(0,6);

    if(GameInformation.ActualLevel > 21 && tierRoll > 2) {
      bossIndex = Random.Range(0,3);
    } else if(GameInformation.ActualLevel > 21) {
      bossIndex = Random.Range(5,9);
    }

    if(GameInformation.ActualLevel == 28) {
      bossIndex = 3;
    }

    if(GameInformation.ActualLevel > 28)
      tierRoll = Random.Range(0,6);

    if(GameInformation.ActualLevel > 28 && tierRoll > 1) {
      bossIndex = Random.Range(0,4);
    } else if(GameInformation.ActualLevel > 28) {
      bossIndex = Random.Range(5,9);
    }

    if(GameInformation.ActualLevel == 35) {
      bossIndex = 4;
    }

    if(GameInformation.ActualLevel > 35) {
      bossIndex = Random.Range(0,5);
    }

    if(GameInformation.wolfSceneBool)
      bossIndex = 9;

    Instantiate(bossMob[bossIndex], new Vector3(x, 0.5f, z), Quaternion.identity);
	}

	private void spawnChest() {
    int max = (checkFloorList.Count - 1);
    int min = (checkFloorList.Count - 15); //Chest weiter vorne, also bei ausgang, länger suchen.
    int index = Random.Range(min, max);

    string key = checkFloorList[index];
    List<string> items = key.Split(',').ToList();
    int x = int.Parse(items[0]);
    int z = int.Parse(items[1]);

    float randomRotationY = Random.Range(-110,-230);
    int r = Random.Range(0,5);
    Instantiate(chest1, new Vector3(x, 0.5f, z), Quaternion.Euler(0,randomRotationY,0));
  }
}
