/*
 * Builds a level map at scene start. It runs mapDicke random walks from the origin over a 10-unit
 * grid and places a floor tile on each cell that has not been visited before, with trees, a
 * monster on every eighth new tile and, from the fifth walk on, a chest near the latest cells.
 * Every step appends its cell to checkFloorList. The last entry of that list then fixes where
 * spawnBoss puts a boss, chosen from bossMob by GameInformation.ActualLevel. Finally spawnFloor
 * gathers all FloorGround-tagged objects and puts a wall and scenery on each of their child points
 * that is not itself a floor cell.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapGenerator : MonoBehaviour
{
    public GameObject floorGround;

    public GameObject floorWall;

    /// <summary>
    /// spawnBoss indexes 0 to 9, so at least ten prefabs are needed.
    /// </summary>
    public GameObject[] bossMob;

    /// <summary>
    /// Read at fixed index ranges: 1 to 4 and 6 to 7 for trees, 12 to 15 and 17 to 20 at the
    /// border, so at least 21 entries are needed.
    /// </summary>
    public GameObject[] goArr;

    public GameObject chest1;

    public int tiles;

    /// <summary>
    /// Each walk takes southTiles + 1 steps because the loops use &lt;=.
    /// </summary>
    public int southTiles;

    /// <summary>
    /// Number of walks made by mapSpawner; spawnBoss needs at least one, since it reads the last
    /// list entry.
    /// </summary>
    public int mapDicke;

    /// <summary>
    /// Counts new floor tiles across all walks and restarts at 0 after each monster.
    /// </summary>
    private int countToSpawn;

    private int chanceForBonusLvl;

    public GameObject monster1;

    /// <summary>
    /// Every visited cell as "x,z", appended on each step even if already present, so duplicates
    /// occur; spawnBoss and spawnChest depend on its order.
    /// </summary>
    private List<string> checkFloorList = new List<string>();

    private int posxx;

    private int posyy;

    private int posxx2;

    private int posyy2;

    /// <summary>
    /// Counts finished walks and is never reset, so once above 4 every further walk adds a chest.
    /// </summary>
    private int chestSpwnr;

    private void Awake()
    {
        countToSpawn = 0;
        // Order matters: spawnBoss reads the list the walks fill, and spawnFloor needs every floor
        // tile to exist already.
        mapSpawner();
        spawnBoss();
        spawnFloor();
    }

    private void mapSpawner()
    {
        for (int i = 0; i < mapDicke; i++)
        {
            // The reset puts the start of every walk at the origin, so only the first walk places
            // a tile there.
            posxx = 0;
            posyy = 0;
            posxx2 = 0;
            posyy2 = 0;
            spawnNorthFloor();
        }
    }

    private void spawnFloor()
    {
        List<string> list = new List<string>();
        int[,] floorPositions = new int[10000, 2];
        int[,] pointPositions = new int[10000, 2];
        int floorIndex = 0;
        int pointIndex = 0;
        int pointCount = 0;
        // Tiles instantiated earlier in this Awake are found here as long as the floorGround
        // prefab carries the FloorGround tag; their keys go into a local list, not checkFloorList.
        GameObject[] floors = GameObject.FindGameObjectsWithTag("FloorGround");
        foreach (GameObject floor in floors)
        {
            floorPositions[floorIndex, 0] = (int)floor.transform.position.x;
            floorPositions[floorIndex, 1] = (int)floor.transform.position.z;
            list.Add(floor.transform.position.x.ToString() + "," + floor.transform.position.z.ToString());
            floorIndex++;
            // Each child transform of a floor is a candidate point, truncated to int for the
            // lookup.
            foreach (Transform point in floor.transform)
            {
                pointPositions[pointIndex, 0] = (int)point.position.x;
                pointPositions[pointIndex, 1] = (int)point.position.z;
                pointIndex++;
                pointCount++;
            }
        }
        for (int k = 0; k < pointCount; k++)
        {
            string key = pointPositions[k, 0] + "," + pointPositions[k, 1];
            // A point on a floor cell gets nothing; adding the key afterwards means a point shared
            // by two floors gets only one wall.
            if (!list.Contains(key))
            {
                Instantiate(floorWall, new Vector3(pointPositions[k, 0], 0f, pointPositions[k, 1]), Quaternion.identity);

                // Beginne hier Random Gebäude zu spawnen am Rande des Gebiets
                for (int i = 0; i < 2; i++)
                {
                    // The int Random.Range excludes its upper bound, so this picks goArr[12] to
                    // goArr[15] scattered -7 to 6 units around the point.
                    int sceneryIndex = Random.Range(12, 16);
                    int posX = Random.Range(-7, 7);
                    int posZ = Random.Range(-7, 7);
                    Instantiate(goArr[sceneryIndex], new Vector3(pointPositions[k, 0] + posX, 0f, pointPositions[k, 1] + posZ), Quaternion.identity);
                }

                // Beginne hier fester Wall zu Spawnen
                for (int j = 0; j < 4; j++)
                {
                    int sceneryIndex = Random.Range(17, 21);
                    // posX and posZ step together through -2, -1, 0 and 1, setting four goArr[17]
                    // to goArr[20] pieces along a diagonal through the point.
                    int posX = -2 + j;
                    int posZ = -2 + j;
                    Instantiate(goArr[sceneryIndex], new Vector3(pointPositions[k, 0] + posX, 0f, pointPositions[k, 1] + posZ), Quaternion.identity);
                }

                // Beschreibe Location wall
                list.Add(key);
            }
        }
    }

    /// <summary>
    /// Walks from posxx, posyy toward negative x or z, records cells in the same list and puts bare
    /// floor on new cells, with no monsters, trees or chests.
    /// </summary>
    private void spawnSouthFloor()
    {
        for (int i = 0; i <= southTiles; i++)
        {
            string sx = posxx.ToString();
            string sy = posyy.ToString();
            string s = sx + "," + sy;
            if (!checkFloorList.Contains(s))
            {
                Instantiate(floorGround, new Vector3(posxx, 0f, posyy), Quaternion.identity);
            }
            checkFloorList.Add(sx + "," + sy);
            // Random.Range(1, 3) yields 1 or 2, an even chance of moving 10 along x or along z.
            int direction = Random.Range(1, 3);
            if (direction == 1)
            {
                posxx -= 10;
            }
            else
            {
                posyy -= 10;
            }
        }
    }

    private void spawnNorthFloor()
    {
        for (int i = 0; i <= southTiles; i++)
        {
            string sx = posxx2.ToString();
            string sy = posyy2.ToString();
            string s = sx + "," + sy;
            // Cells already visited are skipped, so overlapping walks add no second tile, monster
            // or trees.
            if (!checkFloorList.Contains(s))
            {
                Instantiate(floorGround, new Vector3(posxx2, 0f, posyy2), Quaternion.identity);
                countToSpawn++;
                // Example: the eighth new tile raises the counter to 8, gets monster1 and resets
                // it, giving one monster per eight new tiles over all walks.
                if (countToSpawn > 7)
                {
                    Instantiate(monster1, new Vector3(posxx2, 0.5f, posyy2), Quaternion.identity);
                    countToSpawn = 0;
                }
                // A roll of 2 places five trees from goArr[1] to goArr[4], a roll of 1 five from
                // goArr[6] to goArr[7], each -5 to 4 units off the cell.
                int randomTree = Random.Range(1, 3);
                if (randomTree == 2)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        int treeIndex = Random.Range(1, 5);
                        int randomX = Random.Range(-5, 5);
                        int randomZ = Random.Range(-5, 5);
                        Instantiate(goArr[treeIndex], new Vector3(posxx2 + randomX, 0f, posyy2 + randomZ), Quaternion.identity);
                    }
                }
                if (randomTree == 1)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        int treeIndex = Random.Range(6, 8);
                        int randomX = Random.Range(-5, 5);
                        int randomZ = Random.Range(-5, 5);
                        Instantiate(goArr[treeIndex], new Vector3(posxx2 + randomX, 0f, posyy2 + randomZ), Quaternion.identity);
                    }
                }
            }
            checkFloorList.Add(sx + "," + sy);
            int direction = Random.Range(1, 3);
            if (direction == 1)
            {
                posxx2 += 10;
            }
            else
            {
                posyy2 += 10;
            }
        }
        // Example: with mapDicke 7, walks 5, 6 and 7 each add one chest.
        chestSpwnr++;
        if (chestSpwnr > 4)
        {
            spawnChest();
        }
    }

    private void spawnBoss()
    {
        // The last entry is the final cell of the last walk, where the boss stands.
        int index = checkFloorList.Count - 1;
        string[] items = checkFloorList[index].Split(',');
        int x = int.Parse(items[0]);
        int z = int.Parse(items[1]);
        // Each later block overrides bossIndex, so only the highest matching stage tier decides. A tier's
        // pick applies only above its stage, so stages 7, 14, 21, 28 and 35 keep their fixed boss.
        int tierRoll = 0;
        // Trace for ActualLevel 20: the tier above 7 gives 0 on a roll of 5, else 5 to 8; the tier
        // above 14 re-rolls and gives 0 or 1 on a 4 or 5, else 5 to 8, so the boss is 0 or 1 one
        // time in three. Levels 5 and 6 draw 5 to 8, levels up to 4 draw 5 to 7.
        int bossIndex = Random.Range(5, 8);
        if (GameInformation.ActualLevel > 4)
        {
            bossIndex = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel > 6)
        {
            bossIndex = 0;
        }
        if (GameInformation.ActualLevel > 7)
        {
            tierRoll = Random.Range(0, 6);
        }
        if (tierRoll > 4)
        {
            bossIndex = 0;
        }
        else if (GameInformation.ActualLevel > 7)
        {
            bossIndex = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 14)
        {
            bossIndex = 1;
        }
        if (GameInformation.ActualLevel > 14)
        {
            tierRoll = Random.Range(0, 6);
        }
        if (GameInformation.ActualLevel > 14 && tierRoll > 3)
        {
            bossIndex = Random.Range(0, 2);
        }
        else if (GameInformation.ActualLevel > 14)
        {
            bossIndex = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 21)
        {
            bossIndex = 2;
        }
        if (GameInformation.ActualLevel > 21)
        {
            tierRoll = Random.Range(0, 6);
        }
        if (GameInformation.ActualLevel > 21 && tierRoll > 2)
        {
            bossIndex = Random.Range(0, 3);
        }
        else if (GameInformation.ActualLevel > 21)
        {
            bossIndex = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 28)
        {
            bossIndex = 3;
        }
        if (GameInformation.ActualLevel > 28)
        {
            tierRoll = Random.Range(0, 6);
        }
        if (GameInformation.ActualLevel > 28 && tierRoll > 1)
        {
            bossIndex = Random.Range(0, 4);
        }
        else if (GameInformation.ActualLevel > 28)
        {
            bossIndex = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 35)
        {
            bossIndex = 4;
        }
        // Above 35 the pick is 0 to 4 with no roll.
        if (GameInformation.ActualLevel > 35)
        {
            bossIndex = Random.Range(0, 5);
        }
        // wolfSceneBool overrides every level rule.
        if (GameInformation.wolfSceneBool)
        {
            bossIndex = 9;
        }
        Instantiate(bossMob[bossIndex], new Vector3(x, 0.5f, z), Quaternion.identity);
    }

    private void spawnChest()  // Floor mit Truhe am Boss
    {
        // Picks among the last up to 15 cells; the exclusive max keeps the newest cell out.
        // Example: Count 40 gives min 25 and max 39, so index 25 to 38.
        int max = checkFloorList.Count - 1;
        int min = Mathf.Max(0, checkFloorList.Count - 15);
        int index = Random.Range(min, max);
        string key = checkFloorList[index];
        string[] items = key.Split(',');
        int x = int.Parse(items[0]);
        int z = int.Parse(items[1]);
        float y = Random.Range(-110, -230);
        Instantiate(chest1, new Vector3(x, 0.5f, z), Quaternion.Euler(0f, y, 0f));
    }
}
