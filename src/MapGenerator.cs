using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Builds a level at scene load from random walks of floor tiles spaced 10 units apart, then places
/// a boss, border walls, scenery and a chest.
/// </summary>
public class MapGenerator : MonoBehaviour
{
    public GameObject floorGround;

    public GameObject floorWall;

    public GameObject[] bossMob;

    public GameObject[] goArr;

    public GameObject chest1;

    public int tiles;

    public int southTiles;

    public int mapDicke;

    private int countToSpawn;

    private int chanceForBonusLvl;

    public GameObject monster1;

    private List<string> checkFloorList = new List<string>();

    private int posxx;

    private int posyy;

    private int posxx2;

    private int posyy2;

    private int chestSpwnr;

    private void Awake()
    {
        this.countToSpawn = 0;
        // Order matters: spawnBoss reads the last entry of checkFloorList, and spawnFloor finds
        // the tiles by tag, so both must run after the walks.
        this.mapSpawner();
        this.spawnBoss();
        this.spawnFloor();
    }

    private void mapSpawner()
    {
        // Every walk starts again at the origin, so the walks overlap near the start and branch
        // out further away.
        for (int i = 0; i < this.mapDicke; i++)
        {
            this.posxx = 0;
            this.posyy = 0;
            this.posxx2 = 0;
            this.posyy2 = 0;
            this.spawnNorthFloor();
        }
    }

    private void spawnFloor()
    {
        List<string> list = new List<string>();
        // The arrays are fixed at 10000 rows, so more tiles or child points than that throws
        // IndexOutOfRange.
        int[,] array = new int[10000, 2];
        int[,] array2 = new int[10000, 2];
        int num = 0;
        int num2 = 0;
        int num3 = 0;
        GameObject[] array3 = GameObject.FindGameObjectsWithTag("FloorGround");
        foreach (GameObject gameObject in array3)
        {
            array[num, 0] = (int)gameObject.transform.position.x;
            array[num, 1] = (int)gameObject.transform.position.z;
            string text = gameObject.transform.position.x.ToString();
            string text2 = gameObject.transform.position.z.ToString();
            list.Add(text + "," + text2);
            num++;
            // The child transforms of each floor tile act as candidate neighbour points. A point
            // with no tile at the same x,z gets a border wall.
            foreach (Transform transform in gameObject.transform)
            {
                array2[num2, 0] = (int)transform.position.x;
                array2[num2, 1] = (int)transform.position.z;
                num2++;
                num3++;
            }
        }
        for (int k = 0; k < num3; k++)
        {
            // Keys use the int-cast positions, and tile keys use float ToString. The two only
            // match while the tiles lie on whole-number coordinates.
            string item = array2[k, 0] + "," + array2[k, 1];
            if (!list.Contains(item))
            {
                UnityEngine.Object.Instantiate<GameObject>(this.floorWall, new Vector3((float)array2[k, 0], 0f, (float)array2[k, 1]), Quaternion.identity);

                // Beginne hier Random Gebäude zu spawnen am Rande des Gebiets
                for (int i = 0; i < 2; i++)
                {
                    // Random.Range with ints excludes the upper bound, so indices 12 to 15 are
                    // used and goArr needs at least 16 entries.
                    int num4 = Random.Range(12, 16);
                    int num5 = Random.Range(-7, 7);
                    int num6 = Random.Range(-7, 7);
                    UnityEngine.Object.Instantiate<GameObject>(this.goArr[num4], new Vector3((float)(array2[k, 0] + num5), 0f, (float)(array2[k, 1] + num6)), Quaternion.identity);
                }

                // Beginne hier fester Wall zu Spawnen
                for (int j = 0; j < 4; j++)
                {
                    // Indices 17 to 20 are used, so goArr needs at least 21 entries.
                    int num7 = Random.Range(17, 21);
                    int num8 = -2 + j;
                    int num9 = -2 + j;
                    UnityEngine.Object.Instantiate<GameObject>(this.goArr[num7], new Vector3((float)(array2[k, 0] + num8), 0f, (float)(array2[k, 1] + num9)), Quaternion.identity);
                }

                // Beschreibe Location wall
                list.Add(item);
            }
        }
    }

    private void spawnSouthFloor()
    {
        // The loop runs southTiles + 1 times, because the bound uses <=.
        for (int i = 0; i <= this.southTiles; i++)
        {
            string text = this.posxx.ToString();
            string text2 = this.posyy.ToString();
            string item = text + "," + text2;
            if (!this.checkFloorList.Contains(item))
            {
                UnityEngine.Object.Instantiate<GameObject>(this.floorGround, new Vector3((float)this.posxx, 0f, (float)this.posyy), Quaternion.identity);
            }
            // The key is added even when it is already in the list, so the list holds duplicates
            // and its last entry is always the last step of the walk.
            this.checkFloorList.Add(text + "," + text2);
            int num = Random.Range(1, 3);
            if (num == 1)
            {
                this.posxx -= 10;
            }
            else
            {
                this.posyy -= 10;
            }
        }
    }

    private void spawnNorthFloor()
    {
        // This also uses southTiles for the walk length, so one field controls both walk
        // directions.
        for (int i = 0; i <= this.southTiles; i++)
        {
            string text = this.posxx2.ToString();
            string text2 = this.posyy2.ToString();
            string item = text + "," + text2;
            if (!this.checkFloorList.Contains(item))
            {
                UnityEngine.Object.Instantiate<GameObject>(this.floorGround, new Vector3((float)this.posxx2, 0f, (float)this.posyy2), Quaternion.identity);
                // The counter is shared across all walks and counts only new tiles, so every 8th
                // new tile gets a monster.
                this.countToSpawn++;
                if (this.countToSpawn > 7)
                {
                    UnityEngine.Object.Instantiate<GameObject>(this.monster1, new Vector3((float)this.posxx2, 0.5f, (float)this.posyy2), Quaternion.identity);
                    this.countToSpawn = 0;
                }
                // A coin flip chooses the scenery set: 1 gives goArr 6 to 7, 2 gives goArr 1 to 4;
                // offsets range from -5 to 4.
                int num = Random.Range(1, 3);
                if (num == 2)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        int num2 = Random.Range(1, 5);
                        int num3 = Random.Range(-5, 5);
                        int num4 = Random.Range(-5, 5);
                        UnityEngine.Object.Instantiate<GameObject>(this.goArr[num2], new Vector3((float)(this.posxx2 + num3), 0f, (float)(this.posyy2 + num4)), Quaternion.identity);
                    }
                }
                if (num == 1)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        int num5 = Random.Range(6, 8);
                        int num6 = Random.Range(-5, 5);
                        int num7 = Random.Range(-5, 5);
                        UnityEngine.Object.Instantiate<GameObject>(this.goArr[num5], new Vector3((float)(this.posxx2 + num6), 0f, (float)(this.posyy2 + num7)), Quaternion.identity);
                    }
                }
            }
            this.checkFloorList.Add(text + "," + text2);
            // Each step moves +10 on x or z, so the walk always moves away from the origin.
            int num8 = Random.Range(1, 3);
            if (num8 == 1)
            {
                this.posxx2 += 10;
            }
            else
            {
                this.posyy2 += 10;
            }
        }
        // spawnChest runs after every walk from the fifth on, so a mapDicke of 7 gives 3 chests.
        this.chestSpwnr++;
        if (this.chestSpwnr > 4)
        {
            this.spawnChest();
        }
    }

    private void spawnBoss()
    {
        // The last entry is the final point of the last walk. It is added even when no tile was
        // spawned there, so the boss stands at the walk end.
        int index = this.checkFloorList.Count - 1;
        string[] array = this.checkFloorList[index].Split(new char[]
        {
            ','
        });
        int x = int.Parse(array[0]);
        int num = int.Parse(array[1]);
        // Each later block overrides num3, so only the highest matching stage tier decides. A tier's
        // pick applies only above its stage, so stages 7, 14, 21, 28 and 35 keep their fixed boss.
        int num2 = 0;
        int num3 = Random.Range(5, 8);
        if (GameInformation.ActualLevel > 4)
        {
            num3 = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel > 6)
        {
            num3 = 0;
        }
        if (GameInformation.ActualLevel > 7)
        {
            num2 = Random.Range(0, 6);
        }
        if (num2 > 4)
        {
            num3 = 0;
        }
        else if (GameInformation.ActualLevel > 7)
        {
            num3 = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 14)
        {
            num3 = 1;
        }
        if (GameInformation.ActualLevel > 14)
        {
            num2 = Random.Range(0, 6);
        }
        if (GameInformation.ActualLevel > 14 && num2 > 3)
        {
            num3 = Random.Range(0, 2);
        }
        else if (GameInformation.ActualLevel > 14)
        {
            num3 = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 21)
        {
            num3 = 2;
        }
        if (GameInformation.ActualLevel > 21)
        {
            num2 = Random.Range(0, 6);
        }
        if (GameInformation.ActualLevel > 21 && num2 > 2)
        {
            num3 = Random.Range(0, 3);
        }
        else if (GameInformation.ActualLevel > 21)
        {
            num3 = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 28)
        {
            num3 = 3;
        }
        if (GameInformation.ActualLevel > 28)
        {
            num2 = Random.Range(0, 6);
        }
        if (GameInformation.ActualLevel > 28 && num2 > 1)
        {
            num3 = Random.Range(0, 4);
        }
        else if (GameInformation.ActualLevel > 28)
        {
            num3 = Random.Range(5, 9);
        }
        if (GameInformation.ActualLevel == 35)
        {
            num3 = 4;
        }
        if (GameInformation.ActualLevel > 35)
        {
            num3 = Random.Range(0, 5);
        }
        // wolfSceneBool overrides every stage rule, so bossMob needs at least 10 entries.
        if (GameInformation.wolfSceneBool)
        {
            num3 = 9;
        }
        UnityEngine.Object.Instantiate<GameObject>(this.bossMob[num3], new Vector3((float)x, 0.5f, (float)num), Quaternion.identity);
    }

    private void spawnChest()  // Floor mit Truhe am Boss
    {
        int max = this.checkFloorList.Count - 1;
        // The chest is placed on one of the last 15 recorded points, excluding the very last one,
        // which is the boss spot.
        int min = Mathf.Max(0, this.checkFloorList.Count - 15);
        // If the list has only one entry, min and max are both 0, and Random.Range returns 0.
        int index = Random.Range(min, max);
        string text = this.checkFloorList[index];
        string[] array = text.Split(new char[]
        {
            ','
        });
        int x = int.Parse(array[0]);
        int z = int.Parse(array[1]);
        // The int overload of Random.Range is used with reversed bounds, so the yaw comes out
        // between -229 and -110.
        float y = Random.Range(-110, -230);
        UnityEngine.Object.Instantiate<GameObject>(this.chest1, new Vector3((float)x, 0.5f, (float)z), Quaternion.Euler(0f, y, 0f));
    }
}
