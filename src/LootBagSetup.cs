using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LootBagSetup : MonoBehaviour {
    private int xPos, yPos;
    private int itemSlotCnt;
    public int startingPosX, startingPosY;
    public int slotCntPerPage, slotCntLength;
    private GameObject itemSlotLager;

    public GameObject itemSlotPrefab;

    public ToggleGroup itemSlotToggleGroup;

    private List<GameObject> lootBagSlots;
    private List<BaseStatItem> lootBag;

    // Start is called before the first frame update
    private void Start() {
        CreateLootBagSlotInWindow();
        AddItemsFromLootBag();
    }

    public void CreateLootBagSlotInWindow() //generates lootbag slots in the first window
    {
        if (GameObject.FindGameObjectWithTag("ItemLootbag")) {
            xPos = startingPosX;
            yPos = startingPosY;
            if (lootBagSlots != null) {
                lootBagSlots.Clear();
            }
            // Destroy is deferred to the end of the frame, so the old slots still exist until
            // then.
            GameObject[] lootBagObjects = GameObject.FindGameObjectsWithTag("ItemLootbag");
            foreach (var item in lootBagObjects) {
                Destroy(item);
            }
        }

        lootBagSlots = new List<GameObject>();

        itemSlotCnt = 0;
        xPos = startingPosX;
        yPos = startingPosY;

        for(int i = 0; i < slotCntPerPage; i++)
        {
            //generates a prefab, sets itself to this one as parent and its position as x - y position
            itemSlotLager = Instantiate(itemSlotPrefab);
            itemSlotLager.name = "Empty";
            itemSlotLager.GetComponent<Toggle>().group = itemSlotToggleGroup;
            lootBagSlots.Add(itemSlotLager);
            //controls if and gives an x and y value (offsets per slot) for positiioning
            itemSlotLager.transform.SetParent(this.gameObject.transform);
            itemSlotLager.GetComponent<RectTransform>().localPosition = new Vector3(xPos, yPos, 0f);

            //advances positions and adjusts toggle
            xPos += (int)itemSlotLager.GetComponent<RectTransform>().rect.width / 2 + 35;
            itemSlotCnt++;

            //checks end of line
            if(itemSlotCnt % slotCntLength == 0)
            {
                itemSlotCnt = 0;
                // Rows step down by the same width-based amount used for columns, so the grid
                // spacing is equal in both directions.
                yPos -= (int)itemSlotLager.GetComponent<RectTransform>().rect.width / 2 + 35;
                xPos = startingPosX;
            }
        }
    }
    public void AddItemsFromLootBag() //adds to created lootbag slots the items that are in the lootbag list
    {
        if(GameInformation.LootList != null)
        {
            lootBag = new List<BaseStatItem>(GameInformation.LootList);
        }
        // When LootList is null, lootBag keeps whatever an earlier call copied.
        if(lootBag != null)
        {
            for (int i = 0; i < lootBag.Count; i++)
            {
                // Loot beyond the number of created slots gets no slot.
                if (i <= 87 && i < lootBagSlots.Count)
                {
                    // Only slots still named "Empty" are claimed, and each is renamed to its
                    // index.
                    if (lootBagSlots[i].name == "Empty")
                    {
                        lootBagSlots[i].name = i.ToString();
                    }
                }
            }
        }
    }
}
