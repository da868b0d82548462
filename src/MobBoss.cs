using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A boss enemy. On death it also spawns the teleporter and rolls five times for loot. Its life and
/// XP switch to the wolf values when the instance is named "WolfBoss(Clone)".
/// </summary>
public class MobBoss : MonoBehaviour {

    public float life;
    private int xp;
    public GameObject teleporter;
    private BaseStatItem item;
    public GameObject mobDouble;
    private List<BaseStatItem> lootLst = new List<BaseStatItem>();

    void Start () {
        DmgGuiController.Initialize();
        life = EnemyController.mobBoss_life;
        xp = (int) EnemyController.mobBoss_Xp;
        if (gameObject.name == "WolfBoss(Clone)") {
            life = EnemyController.wolfBoss_life;
            xp = (int) EnemyController.wolfBoss_Xp;
        }
    }

    void Update () {
        if (dieMethod()) {
            destroyObj();
        }
    }

    public void getSlowed ()
    {
        if (gameObject.name == "WolfBoss(Clone)")
            gameObject.GetComponent<WolfMovement>().ReduceSpeed();
        else
            gameObject.GetComponent<EnemyMovement>().ReduceSpeed();
    }

    public void getDmg (float dmg) {
        // A flat reduction is taken off each hit, and the rest is cut to an int. A hit no bigger
        // than the reduction plus 1 still deals 1. Example: 1500 shows "1K".
        dmg -= EnemyController.mobBoss_DmgReduce;
        if (dmg < 1) {
            dmg = 1;
        }
        int valueint = (int)dmg;
        string dmgValState = valueint.ToString();
        if (dmg > 1000) {
            dmgValState = (valueint / 1000) + "K";
        }
        DmgGuiController.CreateFloatingText(dmgValState, transform);
        life -= (int)dmg;
    }

    private bool dieMethod() {

        // Death is checked every frame in Update, and the object is removed once life drops below
        // 1.
        if (life < 1) {
            return true; }
        return false;
    }

    private void destroyObj() {
        // Flag um Wolf Gefährt zu benutzen!
        if (gameObject.name == "WolfBoss(Clone)")
            GameInformation.wolfTamedBool = true;
        Instantiate(mobDouble, transform.position, transform.rotation);

        GameInformation.CurrentXP      += xp;
        dropItem ();
        Destroy(gameObject);
    }

    private void dropItem ()
    {
        // Teleporter
        Instantiate(teleporter, new Vector3(transform.position.x + 1.5f, 1f, transform.position.z + 1f), Quaternion.identity);
        
        // Each of the five passes drops an item when Random.Range(1,3), which returns 1 or 2,
        // comes out as 2. That is 50 percent each, so about 2.5 items on average. The split is 70
        // percent equipment and 30 percent weapon.
        for (int i = 0 ; i < 5 ; i++) { 
        // 5 Items! 
            int randomNr = Random.Range(1,3); 
            // nur in 50% Fällen
            if (randomNr == 2)
                {
                    int randomEuipment = Random.Range(1,11);
                    if (randomEuipment < 8)
                        {
                            // Equipment
                            CreateNewEquipment newEquipment = new CreateNewEquipment();
                            item                            = new BaseStatItem();

                            // Holt Loot ALT aus Info in Variable lootLst
                            if (GameInformation.LootList != null) {
                                // The shared LootList is copied, extended and assigned back.
                                // LootList and LootListAnzeige then point to the same new list.
                                lootLst      = new List<BaseStatItem>(GameInformation.LootList);
                             } else {
                                lootLst = new List<BaseStatItem>();
                            }

                            // Neues Teil erstellen
                            item                            = newEquipment.CreateEquipment();
                            // neues TEil an ALTE List anhängen
                            lootLst.Add(item);
                            // NEUE List an Game Information senden
                            GameInformation.LootList        = lootLst;
                            // NEUE List an Anzeige Information senden
                            GameInformation.LootListAnzeige = lootLst;
                        }

                    if (randomEuipment >= 8)
                        {
                            // Waffe
                            CreateNewWeapon newWeapon       = new CreateNewWeapon();
                            item                            = new BaseStatItem();

                            // Holt Loot ALT aus Info in Variable lootLst
                            if (GameInformation.LootList != null) {
                                lootLst      = new List<BaseStatItem>(GameInformation.LootList);
                             } else {
                                lootLst = new List<BaseStatItem>();
                            }

                            // Neues Teil erstellen
                            item                            = newWeapon.CreateWeapon();
                            // neues TEil an ALTE List anhängen
                            lootLst.Add(item);
                            // NEUE List an Game Information senden
                            GameInformation.LootList        = lootLst;
                            // NEUE List an Anzeige Information senden
                            GameInformation.LootListAnzeige = lootLst;
                        }
                }
        }
        // Gold is always 25 to 69.
        int gold = Random.Range(25,70);
        GameInformation.Gold += gold;
    }
}
