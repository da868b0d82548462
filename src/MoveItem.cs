/*
 * Moves, sells, equips and crafts items among four item lists kept on GameInformation: the loot
 * bag, the inventory, the chest (LagerList) and the equipped items. Most methods copy the lists
 * they need into the fields below, then find UI Toggle objects by tag and act on each switched-on
 * one. For loot, inventory and chest toggles the name is an index into a snapshot of the list as
 * shown; for equipped toggles it is a slot number from 0 to 9 that is resolved to a list position
 * by item kind. Results are written back to GameInformation. Equipping adds an item's twenty stat
 * bonuses to the player's totals, taking it off or selling it from the equipped list subtracts
 * them, and selling adds its GoldValue to Gold.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MoveItem : MonoBehaviour {

    private Text selectedItemText;
    /// <summary>
    /// These lists are working copies rebuilt from GameInformation at the start of each method, not
    /// state carried from one call to the next. Once a method assigns one back, GameInformation
    /// holds that same list object, so later changes in the same call reach it directly.
    /// </summary>
    private List<BaseStatItem> playerInventory;
    private List<BaseStatItem> lootBag;
    private List<BaseStatItem> lagerList;
    private List<BaseStatItem> equippdBag;

	/// <summary>
	/// Start is empty because every public method reloads its lists from GameInformation when
	/// called, so nothing has to be prepared when the component starts.
	/// </summary>
	void Start () {}

    //diese funktion verschiebt das gegenstandt aus der lootbag and dem spieler inventar
    public void AddItemToFromLootToInventory()
    {
        // While SaveLoad.blSaving is true the call returns without touching any list. The other
        // methods in this class have no such check.
        if (!SaveLoad.blSaving)
        {
            if (GameInformation.LootList != null)
            {
                // Copying means the edits below work on a private list, and
                // GameInformation.LootList changes only once the copy is assigned back. A null
                // LootList is treated as an empty bag, and the same holds for the inventory below.
                lootBag = new List<BaseStatItem>(GameInformation.LootList);
            }
            else { lootBag = new List<BaseStatItem>(); }
            // The toggles' names index the bag as shown, before any item was moved.
            List<BaseStatItem> shownLootBag = new List<BaseStatItem>(lootBag);

            if (GameInformation.InventarList != null)
            {
                playerInventory = new List<BaseStatItem>(GameInformation.InventarList);
            }
            else { playerInventory = new List<BaseStatItem>(); }

            //alle item prefabs in der lootbag
            GameObject[] tempItemsInLootbag = GameObject.FindGameObjectsWithTag("ItemLootbag");
            // FindGameObjectsWithTag returns only active objects tagged ItemLootbag. Toggles are
            // handled in the order the array gives them, and that order decides where moved items
            // land at the end of the inventory.
            foreach (GameObject itemInLootbag in tempItemsInLootbag)
            {
                // A toggle named Empty is a slot with no item, and skipping it keeps int.Parse
                // from meeting a non-number. Every other name must parse as an integer from 0 to
                // shownLootBag.Count - 1, or int.Parse or the list indexer throws.
                if (itemInLootbag.GetComponent<Toggle>().isOn && itemInLootbag.name != "Empty")
                {
                    foreach (BaseStatItem item in lootBag)
                    {
                        // Logs the bag's item names before and after the move, so the console
                        // shows which item left.
                        Debug.Log(item.ItemName);
                    }
                    //der name wird auf die nummber des elements in dr lootbag gesetzt
                    int pos = int.Parse(itemInLootbag.name);


                    //man fügt dem spieler inventar das gewählte object hinzu
                    BaseStatItem tempItem = new BaseStatItem();
                    // Example: the bag holds Sword, Ring and Legs, and toggles 0 and 2 are on.
                    // After Sword moves, lootBag is Ring, Legs and has no index 2, but
                    // shownLootBag[2] is still Legs, so the second toggle still finds its item.
                    tempItem = shownLootBag[pos];
                    // The item is appended to the end of the inventory. Remove on the bag then
                    // deletes the first entry equal to it, so a bag holding the same object twice
                    // loses one copy per move.
                    playerInventory.Add(tempItem);

                    //man löscht das object aus der Lootbag
                    lootBag.Remove(tempItem);

                    // Writing both lists back inside the loop makes GameInformation reference the
                    // working lists from the first move on. A later selected toggle then adds to
                    // and removes from the shared lists in place.
                    GameInformation.LootList = lootBag;
                    GameInformation.InventarList = playerInventory;


                    foreach (BaseStatItem item in lootBag)
                    {
                        Debug.Log(item.ItemName);
                    }
                }

            }//end foreach schleife alle objects mit den LOOTBAG TAG
        }//wenn SaveLoad nicht speichert
    } //end AddItemToFromLootToInventory

    //===================================================================================================

    /// <summary>
    /// diese funktion verschiebt das gegenstandt aus dem spieler inventar in das lager
    /// </summary>
    public void AddItemToFromInventoryToChest()
    {
        // This method has no SaveLoad.blSaving check. Both lists are copied with null read as
        // empty, so GameInformation changes only at the assignments made for each moved item.
        if (GameInformation.LagerList != null)
        {
            lagerList = new List<BaseStatItem>(GameInformation.LagerList);
        }
        else { lagerList = new List<BaseStatItem>(); }

        if(GameInformation.InventarList != null)
        {
            playerInventory = new List<BaseStatItem>(GameInformation.InventarList);
        }
        else { playerInventory = new List<BaseStatItem>(); }
        // Snapshot of the inventory as displayed. Toggle names index this copy, so when several
        // items move in one call, each still points at the item it showed after earlier removals
        // shift playerInventory.
        List<BaseStatItem> shownInventory = new List<BaseStatItem>(playerInventory);

        //alle item prefabs im inventar
        GameObject[] tempItemsInInventory = GameObject.FindGameObjectsWithTag("ItemInventar");
        foreach (GameObject itemInventory in tempItemsInInventory)
        {
            // Only switched-on toggles not named Empty are moved. Every other ItemInventar toggle
            // name must parse as an integer that indexes shownInventory.
            if (itemInventory.GetComponent<Toggle>().isOn && itemInventory.name != "Empty")
            {

                //der name wird auf die nummber des elements im inventar gesetzt
                int pos = int.Parse(itemInventory.name);


                //man fügt der lagerList das gewählte object hinzu
                BaseStatItem tempItem = new BaseStatItem();
                // Items go to the chest in the order the tag search returns their toggles, and
                // each is appended to the end of lagerList.
                tempItem = shownInventory[pos];
                lagerList.Add(tempItem);

                //man löscht das laufene object aus der spielerinvetar
                playerInventory.Remove(tempItem);

                //var setzten
                GameInformation.InventarList = playerInventory;
                // After the first move both GameInformation lists point at the working lists, so
                // the moves made for later toggles update them in place as well.
                GameInformation.LagerList = lagerList;

            }

        }//end foreach schleife alle objects mit den INVENTAR TAG
    } //end AddItemToFromInventoryToChest

    //===========================================================================================

    /// <summary>
    /// wird die ausgerüstete items in die lager verschiebt
    /// </summary>
    public void AddItemFromEquippedToChest()
    {
        // Only EquippedList and LagerList are loaded. The inventory is not involved, so an item
        // taken off here goes straight into the chest.
        if (GameInformation.EquippedList != null)
        {
            equippdBag = new List<BaseStatItem>(GameInformation.EquippedList);
        }
        else { equippdBag = new List<BaseStatItem>(); }

        if (GameInformation.LagerList != null)
        {
            lagerList = new List<BaseStatItem>(GameInformation.LagerList);
        }
        else { lagerList = new List<BaseStatItem>(); }

        //alle ausgerüstete item prefabs
        GameObject[] tempItemEquippt = GameObject.FindGameObjectsWithTag("ItemEquipped");

        // Equipped toggles get no Empty check, and their names are slot numbers from 0 to 9 rather
        // than list indices. The equipped list keeps items in the order they were put on, because
        // equipping appends, so a slot has to be turned into a position by searching for its kind.
        foreach (GameObject itemEquipp in tempItemEquippt)
        {
            if (itemEquipp.GetComponent<Toggle>().isOn)
            {

                // Every counter is rebuilt for each selected toggle from the current equippdBag,
                // which shrinks with each removal below. This keeps positions right when several
                // slots are cleared in one call.
                int selectedItemPosition = 0;   //number of using item
                int numberAmulett = 0;
                int numberArtefact = 0;
                int numberChest = 0;
                int numberFeet = 0;
                int numberGloves = 0;
                int numberLegs = 0;
                int numberRing = 0;
                int numberTwoArtifact = 0;
                int numberTwoRing = 0;
                int numberWeapon = 0;

                // Each loop of this form counts the items up to and including the first match, so
                // a found kind ends with its counter one above its index. Example: for Ring,
                // Amulet, Chest, numberAmulett ends at 2, and slot 0 then picks index 1.
                foreach (BaseStatItem item in equippdBag)
                {
                    numberAmulett++;
                    if (item.ItemName == "Amulet") { break; }
                }
                // numberArtefact ends one above the first artefact's index, and numberTwoArtifact
                // becomes 1 once an artefact is found.
                foreach (BaseStatItem item in equippdBag)
                {
                    numberArtefact++;
                    if (item.ItemName == "Artefact")
                    {
                        numberTwoArtifact++;
                        break;
                    }
                }
                // A second artefact is any artefact after the first one. For a bag of Artefact,
                // Ring, Artefact, numberArtefact is 1, the item at index 2 is an artefact at or
                // after index 1, so numberTwoArtifact becomes 2 and slot "2" maps to index 2.
                foreach (BaseStatItem item in equippdBag)
                {

                    // The guard runs the search only when some index at or after numberArtefact
                    // exists. IndexOf returns the first position of an equal element, so the
                    // position test relies on each equipped entry being its own item.
                    if (equippdBag.Count - 1 >= numberArtefact)
                    { if (item.ItemName == "Artefact" && equippdBag.IndexOf(item) >= numberArtefact)
                        {
                            numberTwoArtifact++;
                            break;
                        }
                    }
                }
                // Chest, feet, gloves and legs each hold one slot, so only their first occurrence
                // is located.
                foreach (BaseStatItem item in equippdBag)
                {
                    numberChest++;
                    if (item.ItemName == "Chest") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberFeet++;
                    if (item.ItemName == "Feet") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberGloves++;
                    if (item.ItemName == "Gloves") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberLegs++;
                    if (item.ItemName == "Legs") { break; }
                }
                // As with artefacts, numberTwoRing counts 1 for the first ring found, and the next
                // loop raises it to 2 only if another ring follows it.
                foreach (BaseStatItem item in equippdBag)
                {
                    numberRing++;
                    if (item.ItemName == "Ring") {
                        numberTwoRing++;
                        break; }
                }
                // Same check for rings: a second ring is any ring after the first one in the
                // equipped list.
                foreach (BaseStatItem item in equippdBag)
                {

                    if (equippdBag.Count - 1 >= numberRing)
                    {
                        if (item.ItemName == "Ring" && equippdBag.IndexOf(item) >= numberRing)
                        {
                            numberTwoRing++;
                            break;
                        }
                    }
                }
                // Sword and Staff share the weapon slot, so whichever of them comes first gives
                // the weapon's position.
                foreach (BaseStatItem item in equippdBag)
                {
                    numberWeapon++;
                    if (item.ItemName == "Sword" || item.ItemName == "Staff") { break; }
                }

                // Slot names map to kinds as follows: 0 amulet, 1 first artefact, 2 second
                // artefact, 3 chest, 4 feet, 5 gloves, 6 legs, 7 first ring, 8 second ring and 9
                // weapon. Each result is a counter minus one, which gives the index of the item
                // found.
                if (itemEquipp.name == "0") { selectedItemPosition = numberAmulett - 1; }
                if (itemEquipp.name == "1") { selectedItemPosition = numberArtefact - 1; }
                // Slot 2 resolves only when a second artefact was found. FindIndex starts at
                // numberArtefact, the index just past the first artefact, so it cannot return the
                // first one.
                if (itemEquipp.name == "2" && numberTwoArtifact == 2) { selectedItemPosition = equippdBag.FindIndex(numberArtefact, i => i.ItemName == "Artefact"); }
                if (itemEquipp.name == "3") { selectedItemPosition = numberChest - 1; }
                if (itemEquipp.name == "4") { selectedItemPosition = numberFeet - 1; }
                if (itemEquipp.name == "5") { selectedItemPosition = numberGloves - 1; }
                if (itemEquipp.name == "6") { selectedItemPosition = numberLegs - 1; }
                if (itemEquipp.name == "7") { selectedItemPosition = numberRing - 1; }
                // Slot 8 uses the same rule for rings, searching from numberRing, which lies just
                // past the first ring.
                if (itemEquipp.name == "8" && numberTwoRing == 2) { selectedItemPosition = equippdBag.FindIndex(numberRing, i => i.ItemName == "Ring"); }
                if (itemEquipp.name == "9") { selectedItemPosition = numberWeapon - 1; }

                

                //man fügt der lagerList das gewählte ausgerüstete object hinzu
                int tempSelectedItemPosition = selectedItemPosition;
                BaseStatItem tempItem = new BaseStatItem();
                // The item is added to the chest before its bonuses come off. The subtractions
                // below read the same equippdBag entry, which is removed only after them.
                tempItem = equippdBag[tempSelectedItemPosition];
                lagerList.Add(tempItem);

                //alle bonuse wird abgezogen
                GameInformation.PlayerDamage -= equippdBag[tempSelectedItemPosition].Damage;
                // These subtractions undo the twenty bonuses that AddItemToEquippedFromInventory
                // adds on equip, so the totals drop by exactly what the item gave. Example: an
                // item with Armor 12 taken off moves PlayerArmor from 40 to 28.
                GameInformation.PlayerArmor -= equippdBag[tempSelectedItemPosition].Armor;
                GameInformation.PlayerPercentageDamageBonus -= equippdBag[tempSelectedItemPosition].DamagePercentage;
                GameInformation.CritChance -= equippdBag[tempSelectedItemPosition].CritChance;
                GameInformation.CritDamage -= equippdBag[tempSelectedItemPosition].CritDamage;
                GameInformation.DamageReduce -= equippdBag[tempSelectedItemPosition].DmgReduce;
                GameInformation.MoveSpeed -= equippdBag[tempSelectedItemPosition].MoveSpeed;
                GameInformation.AtkSpeed -= equippdBag[tempSelectedItemPosition].AtkSpeed;
                GameInformation.Vitality -= equippdBag[tempSelectedItemPosition].Vitality;
                GameInformation.Agility -= equippdBag[tempSelectedItemPosition].Agility;
                GameInformation.Strenght -= equippdBag[tempSelectedItemPosition].Strenght;
                GameInformation.Intellect -= equippdBag[tempSelectedItemPosition].Intellect;
                GameInformation.Luck -= equippdBag[tempSelectedItemPosition].Luck;
                GameInformation.LifePercentBonus -= equippdBag[tempSelectedItemPosition].LifePercentBonus;
                GameInformation.Life -= equippdBag[tempSelectedItemPosition].Life;
                GameInformation.LifeReg -= equippdBag[tempSelectedItemPosition].LifeReg;
                GameInformation.GoldFind -= equippdBag[tempSelectedItemPosition].GoldFind;
                GameInformation.MagicFind -= equippdBag[tempSelectedItemPosition].MagicFind;
                GameInformation.Cooldown -= equippdBag[tempSelectedItemPosition].CoolDown;
                GameInformation.Resistance -= equippdBag[tempSelectedItemPosition].Resistance;

                //man löscht das object aus der ausgerustete items
                equippdBag.RemoveAt(tempSelectedItemPosition);


                //var setzten
                GameInformation.EquippedList = equippdBag;
                // Once EquippedList holds the shrunken list, the next selected equipped toggle
                // recomputes its slot positions on the list without this item.
                GameInformation.LagerList = lagerList;


            }
        }//end foreach schleife alle objects mit den EQUIPPED TAG
    } //end AddItemFromEquippedToChest

    //==================================================================================================

    /// <summary>
    /// wird von der Lager in die Inventar verschieben
    /// </summary>
    public void AddItemFromChestToInventory()
    {
        // This is the reverse of the inventory-to-chest move. Chest toggles get no Empty check, so
        // every switched-on ItemChest toggle needs a name that parses as an integer and indexes
        // shownLagerList.
        if (GameInformation.LagerList != null)
        {
            lagerList = new List<BaseStatItem>(GameInformation.LagerList);
        }
        else { lagerList = new List<BaseStatItem>(); }

        if (GameInformation.InventarList != null)
        {
            playerInventory = new List<BaseStatItem>(GameInformation.InventarList);
        }
        else { playerInventory = new List<BaseStatItem>(); }
        // Snapshot so that each selected toggle keeps pointing at the item it showed, even after
        // earlier moves remove entries from lagerList.
        List<BaseStatItem> shownLagerList = new List<BaseStatItem>(lagerList);

        //alle item prefabs im lager
        GameObject[] tempItemsAusLager = GameObject.FindGameObjectsWithTag("ItemChest");
        foreach (GameObject itemAusLager in tempItemsAusLager)
        {
            if (itemAusLager.GetComponent<Toggle>().isOn)
            {

                //der name wird auf die nummber des elements im lager gesetzt
                int pos = int.Parse(itemAusLager.name);


                //man fügt dem spieler inventar das gewählte object hinzu
                BaseStatItem tempItem = new BaseStatItem();
                tempItem = shownLagerList[pos];
                // The item is appended to the end of the inventory, and Remove then deletes the
                // first equal entry from the working chest list.
                playerInventory.Add(tempItem);

                //man löscht das laufene object aus dem lager
                lagerList.Remove(tempItem);

                //var setzten
                GameInformation.InventarList = playerInventory;
                // From the first move on, both GameInformation lists are the working lists, and
                // later moves in this call change them in place.
                GameInformation.LagerList = lagerList;

            }

        }//end foreach schleife alle objects mit den AUSLAGER TAG
    } //end AddItemFromChestToInventory

    //======================================================================================================

    /// <summary>
    /// //diese funktion verkauft das gegenstandt gleich aus dem Haus des Helden
    /// </summary>
    public void SellItemHausDesHelden()
    {
        // Sells in two passes: first the selected equipped slots, then the selected inventory
        // entries. Equipped items are not moved anywhere; their bonuses are taken off and their
        // GoldValue is added to Gold.
        if (GameInformation.EquippedList != null)
        {
            equippdBag = new List<BaseStatItem>(GameInformation.EquippedList);
        }
        else { equippdBag = new List<BaseStatItem>(); }

        if (GameInformation.InventarList != null)
        {
            playerInventory = new List<BaseStatItem>(GameInformation.InventarList);
        }
        else { playerInventory = new List<BaseStatItem>(); }
        // Snapshot for the inventory pass. The equipped pass never changes playerInventory, so
        // this copy still matches the displayed inventory when the second pass runs.
        List<BaseStatItem> shownInventory = new List<BaseStatItem>(playerInventory);

        //alle ausgerüstete item prefabs
        GameObject[] tempItemEquittp = GameObject.FindGameObjectsWithTag("ItemEquipped");

        foreach (GameObject itemEquiptp in tempItemEquittp)
        {
            if (itemEquiptp.GetComponent<Toggle>().isOn)
            {
                int pos = int.Parse(itemEquiptp.name);
                int selectedItemPosition = 0;   //number of using item
                int numberAmulett = 0;
                int numberArtefact = 0;
                int numberChest = 0;
                int numberFeet = 0;
                int numberGloves = 0;
                int numberLegs = 0;
                int numberRing = 0;
                int numberTwoArtifact = 0;
                int numberTwoRing = 0;
                int numberWeapon = 0;

                // Slot positions are resolved exactly as in AddItemFromEquippedToChest and
                // recomputed for each selected toggle on the current equippdBag, so earlier sales
                // in the same call are already gone from it.
                foreach (BaseStatItem item in equippdBag)
                {
                    numberAmulett++;
                    if (item.ItemName == "Amulet") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberArtefact++;
                    if (item.ItemName == "Artefact")
                    {
                        numberTwoArtifact++;
                        break;
                    }
                }
                foreach (BaseStatItem item in equippdBag)
                {

                    if (equippdBag.Count - 1 >= numberArtefact)
                    {
                        if (item.ItemName == "Artefact" && equippdBag.IndexOf(item) >= numberArtefact)
                        {
                            numberTwoArtifact++;
                            break;
                        }
                    }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberChest++;
                    if (item.ItemName == "Chest") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberFeet++;
                    if (item.ItemName == "Feet") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberGloves++;
                    if (item.ItemName == "Gloves") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberLegs++;
                    if (item.ItemName == "Legs") { break; }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberRing++;
                    if (item.ItemName == "Ring")
                    {
                        numberTwoRing++;
                        break;
                    }
                }
                foreach (BaseStatItem item in equippdBag)
                {

                    if (equippdBag.Count - 1 >= numberRing)
                    {
                        if (item.ItemName == "Ring" && equippdBag.IndexOf(item) >= numberRing)
                        {
                            numberTwoRing++;
                            break;
                        }
                    }
                }
                foreach (BaseStatItem item in equippdBag)
                {
                    numberWeapon++;
                    if (item.ItemName == "Sword" || item.ItemName == "Staff") { break; }
                }

                if (itemEquiptp.name == "0") { selectedItemPosition = numberAmulett - 1; }
                if (itemEquiptp.name == "1") { selectedItemPosition = numberArtefact - 1; }
                if (itemEquiptp.name == "2" && numberTwoArtifact == 2) { selectedItemPosition = equippdBag.FindIndex(numberArtefact, i => i.ItemName == "Artefact"); }
                if (itemEquiptp.name == "3") { selectedItemPosition = numberChest - 1; }
                if (itemEquiptp.name == "4") { selectedItemPosition = numberFeet - 1; }
                if (itemEquiptp.name == "5") { selectedItemPosition = numberGloves - 1; }
                if (itemEquiptp.name == "6") { selectedItemPosition = numberLegs - 1; }
                if (itemEquiptp.name == "7") { selectedItemPosition = numberRing - 1; }
                if (itemEquiptp.name == "8" && numberTwoRing == 2) { selectedItemPosition = equippdBag.FindIndex(numberRing, i => i.ItemName == "Ring"); }
                if (itemEquiptp.name == "9") { selectedItemPosition = numberWeapon - 1; }

                // priceEquippt holds the same resolved index and is used below for the gold credit
                // and the removal.
                int priceEquippt = selectedItemPosition;


               
                    //alle bonuse wird abgezogen
                    GameInformation.PlayerDamage -= equippdBag[selectedItemPosition].Damage;
                    // Bonuses come off before the gold credit and the removal, because all three
                    // read equippdBag at this index. Once RemoveAt runs, that index names a
                    // different item.
                    GameInformation.PlayerArmor -= equippdBag[selectedItemPosition].Armor;
                    GameInformation.PlayerPercentageDamageBonus -= equippdBag[selectedItemPosition].DamagePercentage;
                    GameInformation.CritChance -= equippdBag[selectedItemPosition].CritChance;
                    GameInformation.CritDamage -= equippdBag[selectedItemPosition].CritDamage;
                    GameInformation.DamageReduce -= equippdBag[selectedItemPosition].DmgReduce;
                    GameInformation.MoveSpeed -= equippdBag[selectedItemPosition].MoveSpeed;
                    GameInformation.AtkSpeed -= equippdBag[selectedItemPosition].AtkSpeed;
                    GameInformation.Vitality -= equippdBag[selectedItemPosition].Vitality;
                    GameInformation.Agility -= equippdBag[selectedItemPosition].Agility;
                    GameInformation.Strenght -= equippdBag[selectedItemPosition].Strenght;
                    GameInformation.Intellect -= equippdBag[selectedItemPosition].Intellect;
                    GameInformation.Luck -= equippdBag[selectedItemPosition].Luck;
                    GameInformation.LifePercentBonus -= equippdBag[selectedItemPosition].LifePercentBonus;
                    GameInformation.Life -= equippdBag[selectedItemPosition].Life;
                    GameInformation.LifeReg -= equippdBag[selectedItemPosition].LifeReg;
                    GameInformation.GoldFind -= equippdBag[selectedItemPosition].GoldFind;
                    GameInformation.MagicFind -= equippdBag[selectedItemPosition].MagicFind;
                    GameInformation.Cooldown -= equippdBag[selectedItemPosition].CoolDown;
                    GameInformation.Resistance -= equippdBag[selectedItemPosition].Resistance;
               
                //man fügt dem gold hinzu und löscht das item aus den ausgerüsteten items
                GameInformation.Gold += equippdBag[priceEquippt].GoldValue;
                // Example: selling an equipped ring with GoldValue 30 while Gold is 100 leaves
                // Gold at 130, takes the ring's bonuses off the totals and removes it from the
                // equipped list.
                equippdBag.RemoveAt(priceEquippt);

                //var setzten
                GameInformation.EquippedList = equippdBag;

            }
        }//end foreach schleife alle objects mit den EQUIPPED TAG

        //wenn der itemprefab soll in der Inventar sein
        GameObject[] tempItemsInInventar = GameObject.FindGameObjectsWithTag("ItemInventar");
        // In the inventory pass, toggles named Empty are skipped and all others index
        // shownInventory. Several items sold in one call are each found even after earlier
        // removals shorten playerInventory.
        foreach (GameObject itemInInventar in tempItemsInInventar)
        {
            if (itemInInventar.GetComponent<Toggle>().isOn && itemInInventar.name != "Empty")
            {
                int pos = int.Parse(itemInInventar.name);

                //man fügt dem gold hinzu und löscht das item aus dem inventar
                GameInformation.Gold += shownInventory[pos].GoldValue;
                // Remove uses the snapshot's element to delete the matching entry from
                // playerInventory. Assigning the list back right after makes InventarList the
                // working list for the rest of the pass.
                playerInventory.Remove(shownInventory[pos]);
                GameInformation.InventarList = playerInventory;
            }
            
        }//end foreach schleife alle objects mit den INVENTAR TAG
    } //end SellItemHausDesHelden

    /// <summary>
    /// Diese funktion verkauft alle selektierte gegenstande aus der Lootbag
    /// </summary>
    public void SellItemLootbag()
    {
        // Sells the selected loot without moving it anywhere: each selected item's GoldValue goes
        // to Gold and the item leaves the bag. This method has no SaveLoad.blSaving check.
        if (GameInformation.LootList != null)
        {
            lootBag = new List<BaseStatItem>(GameInformation.LootList);
        }
        else
        {
            lootBag = new List<BaseStatItem>();
        }
        // Snapshot of the bag as displayed. Toggle names index this copy, so several sales in one
        // call each find their item.
        List<BaseStatItem> shownLootBag = new List<BaseStatItem>(lootBag);
        GameObject[] tempItemsInLootbag = GameObject.FindGameObjectsWithTag("ItemLootbag");
        foreach (GameObject itemInLootbag in tempItemsInLootbag)
        {
            if (itemInLootbag.GetComponent<Toggle>().isOn && itemInLootbag.name != "Empty")
            {
                int pos = int.Parse(itemInLootbag.name);

                //man fügt dem gold hinzu und löscht das item aus der lootbag
                GameInformation.Gold += shownLootBag[pos].GoldValue;
                // LootList is assigned the working list before Remove runs. Both names then refer
                // to one list, so the removal on the next line still reaches GameInformation. If
                // no toggle is on, LootList keeps its old list.
                GameInformation.LootList = lootBag;
                lootBag.Remove(shownLootBag[pos]);


            }

        }//end foreach schleife alle objects mit den LOOTBAG TAG
    }

    /// <summary>
    /// Diese funktion verkauft alle gegenstande output aus der Lootbag
    /// </summary>
    public void SellAllItemsLootbag()
    {
        // Credits the GoldValue of every loot item and then empties the bag. Example: items worth
        // 10, 25 and 5 add 40 gold. A null LootList is read as empty, adds nothing and stays null.
        if (GameInformation.LootList != null)
        {
            lootBag = new List<BaseStatItem>(GameInformation.LootList);
        }
        else { lootBag = new List<BaseStatItem>(); }

        foreach (BaseStatItem item in lootBag)
        {
            GameInformation.Gold += item.GoldValue;
        }

        // lootBag is only a copy, so LootList itself is also cleared in place. The list object
        // stays, and anything that refers to it sees it empty.
        lootBag.Clear();
        if (GameInformation.LootList != null)
        {
            GameInformation.LootList.Clear();
        }

    } //end SellAllItemsLootbag

    /// <summary>
    /// Diese funktion verkauft alle gegenstande aus der Truhe
    /// </summary>
    public void SellAllItemsChest()
    {
        // Same as selling the whole loot bag, but for the chest. Example: a chest holding items
        // worth 50 and 20 raises Gold by 70 and is left empty. A null LagerList adds nothing.
        if (GameInformation.LagerList != null)
        {
            lagerList = new List<BaseStatItem>(GameInformation.LagerList);
        }
        else { lagerList = new List<BaseStatItem>(); }

        foreach (BaseStatItem item in lagerList)
        {
            GameInformation.Gold += item.GoldValue;
        }

        // Clearing the copy alone would leave the chest full, so GameInformation.LagerList is also
        // cleared in place when it exists.
        lagerList.Clear();
        if (GameInformation.LagerList != null)
        {
            GameInformation.LagerList.Clear();
        }

    } //end SellAllItemsChest

    /// <summary>
    /// Diese funktion verkauft ein selektierte gegenstande aus der Truhe
    /// </summary>
    public void SellItemAusLager()
    {
        // Works like SellItemLootbag but for chest toggles. These get no Empty check, so every
        // switched-on ItemChest toggle must carry an integer name that indexes shownLagerList.
        if (GameInformation.LagerList != null)
        {
            lagerList = new List<BaseStatItem>(GameInformation.LagerList);
        }
        else
        {
            lagerList = new List<BaseStatItem>();
        }
        List<BaseStatItem> shownLagerList = new List<BaseStatItem>(lagerList);

        GameObject[] tempItemsAusLager = GameObject.FindGameObjectsWithTag("ItemChest");
        foreach (GameObject itemAusLager in tempItemsAusLager)
        {
            if (itemAusLager.GetComponent<Toggle>().isOn)
            {
                int pos = int.Parse(itemAusLager.name);

                //man fügt dem gold hinzu und löscht das item aus dem lager
                GameInformation.Gold += shownLagerList[pos].GoldValue;
                // Assigning the working list before Remove is enough, because both refer to the
                // same list afterwards and the removal reaches LagerList.
                GameInformation.LagerList = lagerList;
                lagerList.Remove(shownLagerList[pos]);


            }

        }//end foreach schleife alle objects mit den AUSLAGER TAG
    } //end SellItemAusLager

    /// <summary>
    /// diese funktion verschiebt das gegenstandt aus spieler inventar zu Anziehen
    /// </summary>
    public void AddItemToEquippedFromInventory()
    {
        // Equips each selected inventory item. A class rule can skip it. An item of the same kind
        // already worn is taken off, its bonuses subtracted and returned to the inventory. The new
        // item's bonuses are then added and it moves from the inventory to the equipped list.
        if (GameInformation.EquippedList != null)
        {
            equippdBag = new List<BaseStatItem>(GameInformation.EquippedList);
        }
        else { equippdBag = new List<BaseStatItem>(); }

        if (GameInformation.InventarList != null)
        {
            playerInventory = new List<BaseStatItem>(GameInformation.InventarList);
        }
        else { playerInventory = new List<BaseStatItem>(); }
        // Items taken off below are appended to playerInventory, not to this snapshot, so toggle
        // names keep indexing the inventory as it was displayed.
        List<BaseStatItem> shownInventory = new List<BaseStatItem>(playerInventory);

        //alle item prefabs im inventar
        GameObject[] tempItemsInInventar = GameObject.FindGameObjectsWithTag("ItemInventar");
        foreach (GameObject itemInInventar in tempItemsInInventar)
        {
            if (itemInInventar.GetComponent<Toggle>().isOn && itemInInventar.name != "Empty")
            {
                int pos = int.Parse(itemInInventar.name);


                //man fügt der ausgerustete items das gewählte object aus dem spieler inventar hinzu
                BaseStatItem tempItem = new BaseStatItem();
                tempItem = shownInventory[pos];

                Debug.Log("ID: " + tempItem.ItemID);

                //Mage können die Gegenstände mit ID 1000 bis 2000 nicht ausrüsten
                if (tempItem.ItemID >= 1000 && tempItem.ItemID <= 2000 && GameInformation.CharacterClassName == "Mage")
                {
                    // continue leaves the item in the inventory and moves on to the next toggle,
                    // so nothing is taken off or added for it. Example: a Mage selecting an item
                    // with ItemID 1500 gets no change.
                    continue;
                }

                //Warrior können die Gegenstände ab ID 2000 nicht ausrüsten
                if (tempItem.ItemID >= 2000 && GameInformation.CharacterClassName == "Warrior")
                {
                    // ItemID 2000 falls in both ranges, so neither a Mage nor a Warrior can equip
                    // it. Class names other than these two meet neither rule.
                    continue;
                }



                // Up to two rings can be worn. When two are equipped, the one later in equippdBag
                // is taken off before the new ring goes on, and the earlier one stays. Example:
                // Amulet, Ring, Chest, Ring sends the ring at index 3 back to the inventory. With
                // one ring or none, nothing is removed.
                if (tempItem.ItemName == "Ring")
                {
                    
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Ring")
                        {
                            // j starts just after the first ring found, so only a later ring is
                            // ever taken off and the first ring stays equipped.
                            for (int j = i+1; j < equippdBag.Count; j++)
                            {
                                if (equippdBag[j].ItemName == "Ring")
                                {
                                    Debug.Log("ziehe den Ring aus");
                                    GameInformation.LifePercentBonus -= equippdBag[j].LifePercentBonus;
                                    GameInformation.Life -= equippdBag[j].Life;
                                    GameInformation.CritChance -= equippdBag[j].CritChance;
                                    GameInformation.CritDamage -= equippdBag[j].CritDamage;
                                    GameInformation.DamageReduce -= equippdBag[j].DmgReduce;
                                    GameInformation.MoveSpeed -= equippdBag[j].MoveSpeed;
                                    GameInformation.AtkSpeed -= equippdBag[j].AtkSpeed;
                                    GameInformation.LifeReg -= equippdBag[j].LifeReg;
                                    GameInformation.Cooldown -= equippdBag[j].CoolDown;
                                    GameInformation.GoldFind -= equippdBag[j].GoldFind;
                                    GameInformation.MagicFind -= equippdBag[j].MagicFind;
                                    GameInformation.PlayerDamage -= equippdBag[j].Damage;
                                    GameInformation.PlayerPercentageDamageBonus -= equippdBag[j].DamagePercentage;
                                    GameInformation.PlayerArmor -= equippdBag[j].Armor;
                                    GameInformation.Strenght -= equippdBag[j].Strenght;
                                    GameInformation.Agility -= equippdBag[j].Agility;
                                    GameInformation.Intellect -= equippdBag[j].Intellect;
                                    GameInformation.Vitality -= equippdBag[j].Vitality;
                                    GameInformation.Luck -= equippdBag[j].Luck; GameInformation.Resistance -= equippdBag[j].Resistance;
                                    

                                    // The ring taken off goes into the working inventory, so it is
                                    // written to InventarList together with the rest at the end of
                                    // this move.
                                    playerInventory.Add(equippdBag[j]);
                                    equippdBag.RemoveAt(j);

                                    
                                }
                            }
                        }
                    }
                       
                }

                // Artefacts follow the ring rule: at most two are worn, and a new one replaces the
                // later of two already equipped.
                if (tempItem.ItemName == "Artefact")
                {
                    
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Artefact")
                        {

                            for (int j = i + 1; j < equippdBag.Count; j++)
                            {
                                if (equippdBag[j].ItemName == "Artefact")
                                {
                                    Debug.Log("ziehe den Artefact aus");
                                    GameInformation.LifePercentBonus -= equippdBag[j].LifePercentBonus;
                                    GameInformation.Life -= equippdBag[j].Life;
                                    GameInformation.CritChance -= equippdBag[j].CritChance;
                                    GameInformation.CritDamage -= equippdBag[j].CritDamage;
                                    GameInformation.DamageReduce -= equippdBag[j].DmgReduce;
                                    GameInformation.MoveSpeed -= equippdBag[j].MoveSpeed;
                                    GameInformation.AtkSpeed -= equippdBag[j].AtkSpeed;
                                    GameInformation.LifeReg -= equippdBag[j].LifeReg;
                                    GameInformation.Cooldown -= equippdBag[j].CoolDown;
                                    GameInformation.GoldFind -= equippdBag[j].GoldFind;
                                    GameInformation.MagicFind -= equippdBag[j].MagicFind;
                                    GameInformation.PlayerDamage -= equippdBag[j].Damage;
                                    GameInformation.PlayerPercentageDamageBonus -= equippdBag[j].DamagePercentage;
                                    GameInformation.PlayerArmor -= equippdBag[j].Armor;
                                    GameInformation.Strenght -= equippdBag[j].Strenght;
                                    GameInformation.Agility -= equippdBag[j].Agility;
                                    GameInformation.Intellect -= equippdBag[j].Intellect;
                                    GameInformation.Vitality -= equippdBag[j].Vitality;
                                    GameInformation.Luck -= equippdBag[j].Luck; GameInformation.Resistance -= equippdBag[j].Resistance;
                                    

                                    playerInventory.Add(equippdBag[j]);
                                    equippdBag.RemoveAt(j);
                                }
                            }
                        }
                    }

                }

                // Gloves hold a single slot. Equipped gloves are taken off, their bonuses
                // subtracted and returned to the inventory before the new pair goes on. The chest,
                // feet, legs and amulet blocks below work the same way.
                if (tempItem.ItemName == "Gloves")
                {
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Gloves")
                        {
                            GameInformation.LifePercentBonus -= equippdBag[i].LifePercentBonus;
                            GameInformation.Life -= equippdBag[i].Life;
                            GameInformation.CritChance -= equippdBag[i].CritChance;
                            GameInformation.CritDamage -= equippdBag[i].CritDamage;
                            GameInformation.DamageReduce -= equippdBag[i].DmgReduce;
                            GameInformation.MoveSpeed -= equippdBag[i].MoveSpeed;
                            GameInformation.AtkSpeed -= equippdBag[i].AtkSpeed;
                            GameInformation.LifeReg -= equippdBag[i].LifeReg;
                            GameInformation.Cooldown -= equippdBag[i].CoolDown;
                            GameInformation.GoldFind -= equippdBag[i].GoldFind;
                            GameInformation.MagicFind -= equippdBag[i].MagicFind;
                            GameInformation.PlayerDamage -= equippdBag[i].Damage;
                            GameInformation.PlayerPercentageDamageBonus -= equippdBag[i].DamagePercentage;
                            GameInformation.PlayerArmor -= equippdBag[i].Armor;
                            GameInformation.Strenght -= equippdBag[i].Strenght;
                            GameInformation.Agility -= equippdBag[i].Agility;
                            GameInformation.Intellect -= equippdBag[i].Intellect;
                            GameInformation.Vitality -= equippdBag[i].Vitality;
                            GameInformation.Luck -= equippdBag[i].Luck; GameInformation.Resistance -= equippdBag[i].Resistance;
                            

                            playerInventory.Add(equippdBag[i]);
                            equippdBag.RemoveAt(i);
                        }
                    }
                }

                // Matched by ItemName Chest, the same kind that slot 3 resolves to when equipped
                // items are taken off or sold.
                if (tempItem.ItemName == "Chest")
                {
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Chest")
                        {
                            GameInformation.LifePercentBonus -= equippdBag[i].LifePercentBonus;
                            GameInformation.Life -= equippdBag[i].Life;
                            GameInformation.CritChance -= equippdBag[i].CritChance;
                            GameInformation.CritDamage -= equippdBag[i].CritDamage;
                            GameInformation.DamageReduce -= equippdBag[i].DmgReduce;
                            GameInformation.MoveSpeed -= equippdBag[i].MoveSpeed;
                            GameInformation.AtkSpeed -= equippdBag[i].AtkSpeed;
                            GameInformation.LifeReg -= equippdBag[i].LifeReg;
                            GameInformation.Cooldown -= equippdBag[i].CoolDown;
                            GameInformation.GoldFind -= equippdBag[i].GoldFind;
                            GameInformation.MagicFind -= equippdBag[i].MagicFind;
                            GameInformation.PlayerDamage -= equippdBag[i].Damage;
                            GameInformation.PlayerPercentageDamageBonus -= equippdBag[i].DamagePercentage;
                            GameInformation.PlayerArmor -= equippdBag[i].Armor;
                            GameInformation.Strenght -= equippdBag[i].Strenght;
                            GameInformation.Agility -= equippdBag[i].Agility;
                            GameInformation.Intellect -= equippdBag[i].Intellect;
                            GameInformation.Vitality -= equippdBag[i].Vitality;
                            GameInformation.Luck -= equippdBag[i].Luck; GameInformation.Resistance -= equippdBag[i].Resistance;
                            

                            playerInventory.Add(equippdBag[i]);
                            equippdBag.RemoveAt(i);
                        }
                    }
                }

                if (tempItem.ItemName == "Feet")
                {
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Feet")
                        {
                            GameInformation.LifePercentBonus -= equippdBag[i].LifePercentBonus;
                            GameInformation.Life -= equippdBag[i].Life;
                            GameInformation.CritChance -= equippdBag[i].CritChance;
                            GameInformation.CritDamage -= equippdBag[i].CritDamage;
                            GameInformation.DamageReduce -= equippdBag[i].DmgReduce;
                            GameInformation.MoveSpeed -= equippdBag[i].MoveSpeed;
                            GameInformation.AtkSpeed -= equippdBag[i].AtkSpeed;
                            GameInformation.LifeReg -= equippdBag[i].LifeReg;
                            GameInformation.Cooldown -= equippdBag[i].CoolDown;
                            GameInformation.GoldFind -= equippdBag[i].GoldFind;
                            GameInformation.MagicFind -= equippdBag[i].MagicFind;
                            GameInformation.PlayerDamage -= equippdBag[i].Damage;
                            GameInformation.PlayerPercentageDamageBonus -= equippdBag[i].DamagePercentage;
                            GameInformation.PlayerArmor -= equippdBag[i].Armor;
                            GameInformation.Strenght -= equippdBag[i].Strenght;
                            GameInformation.Agility -= equippdBag[i].Agility;
                            GameInformation.Intellect -= equippdBag[i].Intellect;
                            GameInformation.Vitality -= equippdBag[i].Vitality;
                            GameInformation.Luck -= equippdBag[i].Luck; GameInformation.Resistance -= equippdBag[i].Resistance;
                            

                            playerInventory.Add(equippdBag[i]);
                            equippdBag.RemoveAt(i);
                        }
                    }
                }

                if (tempItem.ItemName == "Legs")
                {
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Legs")
                        {
                            GameInformation.LifePercentBonus -= equippdBag[i].LifePercentBonus;
                            GameInformation.Life -= equippdBag[i].Life;
                            GameInformation.CritChance -= equippdBag[i].CritChance;
                            GameInformation.CritDamage -= equippdBag[i].CritDamage;
                            GameInformation.DamageReduce -= equippdBag[i].DmgReduce;
                            GameInformation.MoveSpeed -= equippdBag[i].MoveSpeed;
                            GameInformation.AtkSpeed -= equippdBag[i].AtkSpeed;
                            GameInformation.LifeReg -= equippdBag[i].LifeReg;
                            GameInformation.Cooldown -= equippdBag[i].CoolDown;
                            GameInformation.GoldFind -= equippdBag[i].GoldFind;
                            GameInformation.MagicFind -= equippdBag[i].MagicFind;
                            GameInformation.PlayerDamage -= equippdBag[i].Damage;
                            GameInformation.PlayerPercentageDamageBonus -= equippdBag[i].DamagePercentage;
                            GameInformation.PlayerArmor -= equippdBag[i].Armor;
                            GameInformation.Strenght -= equippdBag[i].Strenght;
                            GameInformation.Agility -= equippdBag[i].Agility;
                            GameInformation.Intellect -= equippdBag[i].Intellect;
                            GameInformation.Vitality -= equippdBag[i].Vitality;
                            GameInformation.Luck -= equippdBag[i].Luck; GameInformation.Resistance -= equippdBag[i].Resistance;
                            

                            playerInventory.Add(equippdBag[i]);
                            equippdBag.RemoveAt(i);
                        }
                    }
                }

                // The amulet is the kind that slot 0 resolves to in the equipped-slot methods, and
                // only one is worn at a time.
                if (tempItem.ItemName == "Amulet")
                {
                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Amulet")
                        {
                            GameInformation.LifePercentBonus -= equippdBag[i].LifePercentBonus;
                            GameInformation.Life -= equippdBag[i].Life;
                            GameInformation.CritChance -= equippdBag[i].CritChance;
                            GameInformation.CritDamage -= equippdBag[i].CritDamage;
                            GameInformation.DamageReduce -= equippdBag[i].DmgReduce;
                            GameInformation.MoveSpeed -= equippdBag[i].MoveSpeed;
                            GameInformation.AtkSpeed -= equippdBag[i].AtkSpeed;
                            GameInformation.LifeReg -= equippdBag[i].LifeReg;
                            GameInformation.Cooldown -= equippdBag[i].CoolDown;
                            GameInformation.GoldFind -= equippdBag[i].GoldFind;
                            GameInformation.MagicFind -= equippdBag[i].MagicFind;
                            GameInformation.PlayerDamage -= equippdBag[i].Damage;
                            GameInformation.PlayerPercentageDamageBonus -= equippdBag[i].DamagePercentage;
                            GameInformation.PlayerArmor -= equippdBag[i].Armor;
                            GameInformation.Strenght -= equippdBag[i].Strenght;
                            GameInformation.Agility -= equippdBag[i].Agility;
                            GameInformation.Intellect -= equippdBag[i].Intellect;
                            GameInformation.Vitality -= equippdBag[i].Vitality;
                            GameInformation.Luck -= equippdBag[i].Luck; GameInformation.Resistance -= equippdBag[i].Resistance;
                            

                            playerInventory.Add(equippdBag[i]);
                            equippdBag.RemoveAt(i);
                        }
                    }
                }

                // Sword and Staff share one weapon slot, so equipping either takes off whichever
                // weapon is worn. A staff therefore replaces a sword.
                if (tempItem.ItemName == "Sword" || tempItem.ItemName == "Staff")
                {

                    for (int i = 0; i < equippdBag.Count; i++)
                    {
                        if (equippdBag[i].ItemName == "Sword" || equippdBag[i].ItemName == "Staff")
                        {
                            GameInformation.LifePercentBonus -= equippdBag[i].LifePercentBonus;
                            GameInformation.Life -= equippdBag[i].Life;
                            GameInformation.CritChance -= equippdBag[i].CritChance;
                            GameInformation.CritDamage -= equippdBag[i].CritDamage;
                            GameInformation.DamageReduce -= equippdBag[i].DmgReduce;
                            GameInformation.MoveSpeed -= equippdBag[i].MoveSpeed;
                            GameInformation.AtkSpeed -= equippdBag[i].AtkSpeed;
                            GameInformation.LifeReg -= equippdBag[i].LifeReg;
                            GameInformation.Cooldown -= equippdBag[i].CoolDown;
                            GameInformation.GoldFind -= equippdBag[i].GoldFind;
                            GameInformation.MagicFind -= equippdBag[i].MagicFind;
                            GameInformation.PlayerDamage -= equippdBag[i].Damage;
                            GameInformation.PlayerPercentageDamageBonus -= equippdBag[i].DamagePercentage;
                            GameInformation.PlayerArmor -= equippdBag[i].Armor;
                            GameInformation.Strenght -= equippdBag[i].Strenght;
                            GameInformation.Agility -= equippdBag[i].Agility;
                            GameInformation.Intellect -= equippdBag[i].Intellect;
                            GameInformation.Vitality -= equippdBag[i].Vitality;
                            GameInformation.Luck -= equippdBag[i].Luck; GameInformation.Resistance -= equippdBag[i].Resistance;
                            

                            playerInventory.Add(equippdBag[i]);
                            equippdBag.RemoveAt(i);
                        }
                    }
                }

               
                    //alle bonuse wird hinzufügen
                    GameInformation.LifePercentBonus += tempItem.LifePercentBonus;
                    // Bonuses are added only after those of any replaced item were subtracted, so
                    // the totals stay the sum over what is now worn. Example: swapping gloves with
                    // Armor 5 for gloves with Armor 8 moves PlayerArmor from 30 to 25 and then to
                    // 33.
                    GameInformation.Life += tempItem.Life;
                    GameInformation.CritChance += tempItem.CritChance;
                    GameInformation.CritDamage += tempItem.CritDamage;
                    GameInformation.DamageReduce += tempItem.DmgReduce;
                    GameInformation.MoveSpeed += tempItem.MoveSpeed;
                    GameInformation.AtkSpeed += tempItem.AtkSpeed;
                    GameInformation.LifeReg += tempItem.LifeReg;
                    GameInformation.Cooldown += tempItem.CoolDown;
                    GameInformation.GoldFind += tempItem.GoldFind;
                    GameInformation.MagicFind += tempItem.MagicFind;
                    GameInformation.PlayerDamage += tempItem.Damage;
                    GameInformation.PlayerPercentageDamageBonus += tempItem.DamagePercentage;
                    GameInformation.PlayerArmor += tempItem.Armor;
                    GameInformation.Strenght += tempItem.Strenght;
                    GameInformation.Agility += tempItem.Agility;
                    GameInformation.Intellect += tempItem.Intellect;
                    GameInformation.Vitality += tempItem.Vitality;
                    GameInformation.Luck += tempItem.Luck; GameInformation.Resistance += tempItem.Resistance;
                
                // The new item is appended, so equippdBag keeps the order in which items were put
                // on. This is why the equipped-slot methods search by kind instead of using the
                // slot number as an index.
                equippdBag.Add(tempItem);
                // Remove deletes the first entry equal to tempItem from the working inventory,
                // which by now also holds any items just taken off.
                playerInventory.Remove(tempItem);

                GameInformation.InventarList = playerInventory;
                // Later selected toggles in this call work on the same equippdBag. Selecting two
                // gloves leaves only the pair handled last worn, and the other pair goes back to
                // the inventory.
                GameInformation.EquippedList = equippdBag;

            }

        }//end foreach schleife alle objects mit den INVENTAR TAG


    }//end AddItemToEquippedFromInventory

    /// <summary>
    /// funktion für craftingItems Hammer
    /// </summary>
    public void craftItem()
    {
        // GameObject.Find returns null for a missing object, so both Opt1 and Opt2 must exist in
        // the scene, or the GetComponent calls below fail.
        GameObject selectedItemOne = GameObject.Find("Opt1");
        GameObject selectedItemTwo = GameObject.Find("Opt2");

        // && binds tighter than ||, so this reads as at least 5 crystals with Opt1 or Opt2
        // switched on. Example: 7 crystals with only Opt2 on passes, while 4 crystals never do.
        if (GameInformation.Crystal >= 5 && selectedItemOne.GetComponent<Toggle>().isOn || (GameInformation.Crystal >= 5 && selectedItemTwo.GetComponent<Toggle>().isOn))
        {

            BaseStatItem tempItem = new BaseStatItem();

            CraftItem craftItemArmor = new CraftItem();
            CreateNewWeapon craftItemWeapon = new CreateNewWeapon();

            tempItem = new BaseStatItem();

            GameObject[] tempItems = GameObject.FindGameObjectsWithTag("Respawn");
            // ChanceForLegendary is a static on CraftItem and is set before any Craft call below.
            // If both options are on, Opt2's 50 is set last and wins.
            if (selectedItemOne.GetComponent<Toggle>().isOn)
            {
                CraftItem.ChanceForLegendary = 5;
            }

            if (selectedItemTwo.GetComponent<Toggle>().isOn)
            {
                CraftItem.ChanceForLegendary = 50;
            }

            // Respawn-tagged toggles choose the kind by name. If several are on, each matching
            // Craft method runs and the item from the last toggle handled is kept.
            foreach ( GameObject gameObject in tempItems)
            {
               
                if (gameObject.GetComponent<Toggle>().isOn)
                {
                    if (gameObject.name == "Sword") { tempItem = craftItemWeapon.CraftSword(); }
                    if (gameObject.name == "Staff"){ tempItem = craftItemWeapon.CraftStaff(); }
                    if (gameObject.name == "Armor") { tempItem = craftItemArmor.CraftArmor(); }
                    if (gameObject.name == "Legs") { tempItem = craftItemArmor.CraftLegs(); }
                    if (gameObject.name == "Feet") { tempItem = craftItemArmor.CraftFeet(); }
                    if (gameObject.name == "Gloves") { tempItem = craftItemArmor.CraftGloves(); }
                    if (gameObject.name == "Ring") { tempItem = craftItemArmor.CraftRing(); }
                    if (gameObject.name == "Amulet") { tempItem = craftItemArmor.CraftAmulet(); }
                    if (gameObject.name == "Artefact") { tempItem = craftItemArmor.CraftArtefact(); }
                }
            }
            // Without a chosen kind nothing is crafted and no crystal is spent.
            if (tempItem.ItemName == null) { CraftItem.ChanceForLegendary = 5; return; }

            // The crafted item goes into the chest, not the inventory. The chest list is copied
            // with null read as empty, extended and written back.
            if (GameInformation.LagerList != null)
            {
                lagerList = new List<BaseStatItem>(GameInformation.LagerList);
            }
            else { lagerList = new List<BaseStatItem>(); }

            
            lagerList.Add(tempItem);
            GameInformation.LagerList = lagerList;
            // Five crystals are spent only after the item is stored. The check above guarantees at
            // least 5, so this subtraction never takes Crystal below zero.
            GameInformation.Crystal -= 5;
            
            // The chance is reset to 5 after every craft, as on the early return, so Opt2's higher
            // chance does not carry over to later crafts.
            CraftItem.ChanceForLegendary = 5;
        }//end if crystal

    }//end CraftHammer


}
