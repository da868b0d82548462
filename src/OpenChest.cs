/*
 * Opens a chest after the player enters its trigger. From then on, each frame rotates the object
 * further about its x axis, keeping its starting y angle, until it reaches -120 degrees. On the
 * first of those frames it makes three loot rolls and spawns gold coins. Rolled items go into a
 * copy of GameInformation.LootList, which then replaces the shared list, and are also added to
 * GameInformation.LootListAnzeige.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class OpenChest : MonoBehaviour {

	bool chestCollided;
	bool chestUsed;
	float schanier;
	float rotParent;
    private BaseStatItem item;
    private List<BaseStatItem> lootLst = new List<BaseStatItem>();

	// Use this for initialization
	void Start () {
		chestCollided = false;
		chestUsed = false;
		schanier = transform.rotation.x;
		rotParent = transform.rotation.eulerAngles.y;
	}
	
	// Update is called once per frame
	void Update () {

		if (chestCollided) {
			OpeningChest ();
			// This is set after the first OpeningChest call, so the loot and gold in OpeningChest
			// happen on that first frame only.
			chestUsed = true;
		}
	
	}

	void OnTriggerEnter(Collider other){

		if (other.tag == "Player") {
			chestCollided = true;
		}

	}

	void OpeningChest(){
		schanier -= Time.deltaTime + 4.0f;
		transform.rotation = Quaternion.Euler (schanier, rotParent, 0.0f);
		if (schanier <= -120.0f) {
			schanier = -120.0f;
			// Destroys only this component, not the chest, so Update stops and the chest stays
			// rotated at -120 degrees.
			Destroy (this);
		}

		if (!chestUsed) {
            GetLoot ();
            GetLoot ();
            GetLoot ();
			dropGold ();
		}
	}

	void dropGold(){
		GameObject goldCoin = Resources.Load ("GoldCoin") as GameObject;
		int goldAnzahl = UnityEngine.Random.Range (3, 9);
		// Five coins are placed at world offsets (x, z) of (0, 2), (2, 2), (2, 0), (2, -2) and
		// (-2, 0) around the chest.
		Instantiate (goldCoin, new Vector3 (transform.position.x, transform.position.y, transform.position.z + 2.0f), Quaternion.identity);
		Instantiate (goldCoin, new Vector3 (transform.position.x + 2.0f, transform.position.y, transform.position.z + 2.0f), Quaternion.identity);
		Instantiate (goldCoin, new Vector3 (transform.position.x + 2.0f, transform.position.y, transform.position.z), Quaternion.identity);
		Instantiate (goldCoin, new Vector3 (transform.position.x + 2.0f, transform.position.y, transform.position.z - 2.0f), Quaternion.identity);
		Instantiate (goldCoin, new Vector3 (transform.position.x - 2.0f, transform.position.y, transform.position.z), Quaternion.identity);
	}

	void GetLoot(){

		// Integer Random.Range excludes its upper bound, so this is 1 or 2. Only 2 yields an item,
		// which gives a 50% chance per call.
		int typLootZuerstBestimmen = UnityEngine.Random.Range(1, 3);

		if(typLootZuerstBestimmen == 2){   // zuerst einmal bestimmen ob es ein größerer Loot wird bzw Equipment oder Waffe
			// This gives 1 to 10. Values 1–7 create equipment and 8–10 create a weapon, so each
			// call yields equipment 35% of the time and a weapon 15% of the time.
			int typLootZuBestimmen = UnityEngine.Random.Range(1, 11);
			if (typLootZuBestimmen <= 7) {
                CreateNewEquipment equip = new CreateNewEquipment ();
                item = new BaseStatItem ();
                // A null LootList starts a fresh list. Otherwise the new list copies it, the item
                // is added, and the copy replaces GameInformation.LootList.
                if (GameInformation.LootList != null) {
                        lootLst = new List<BaseStatItem> (GameInformation.LootList); 
                    } else {
                        lootLst = new List<BaseStatItem> (); 
                    }
                item = equip.CreateEquipment ();
                lootLst.Add (item);
                GameInformation.LootList = lootLst;
                    
                GameInformation.LootListAnzeige.Add (item);
			}
			if(typLootZuBestimmen > 7){
                CreateNewWeapon weap = new CreateNewWeapon ();
                item = new BaseStatItem ();
                if (GameInformation.LootList != null) {
                        lootLst = new List<BaseStatItem> (GameInformation.LootList); 
                    } else {
                        lootLst = new List<BaseStatItem> (); 
                    }
                item = weap.CreateWeapon ();
                lootLst.Add (item);
                GameInformation.LootList = lootLst;



                GameInformation.LootListAnzeige.Add (item);

			}
		}
	}
}
