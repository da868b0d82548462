using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A regular enemy. Life and XP come from EnemyController, using the wolf values when the instance
/// is named "Wolf3(Clone)".
/// </summary>
public class Mob3 : MonoBehaviour
{

    public float life;
    int xp;
    public GameObject mobDouble;
    private BaseStatItem item;
    private List<BaseStatItem> lootLst = new List<BaseStatItem>();

    void Start()
    {
        DmgGuiController.Initialize();
        life = EnemyController.mob_3_life;
        xp = (int) EnemyController.mob_3_Xp;

        if (gameObject.name == "Wolf3(Clone)") {
            life = EnemyController.wolf3_life;
            xp = (int) EnemyController.wolf3_Xp;
        }
    }

    void Update()
    {
        if (dieMethod())
        {
            destroyObj();
        }
    }

    public void getSlowed ()
    {
        if (gameObject.name == "Wolf3(Clone)")
            gameObject.GetComponent<WolfMovement>().ReduceSpeed();
        else
            gameObject.GetComponent<EnemyMovement>().ReduceSpeed();
    }

    public void getDmg(float dmg)
    {
        // A flat reduction is taken off each hit, and the rest is cut to an int. A hit no bigger
        // than the reduction plus 1 still deals 1. Example: 1500 shows "1K".
        dmg -= EnemyController.mob_3_DmgReduce;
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

    private bool dieMethod()
    {
        // Death is checked every frame in Update. The object is removed on the frame after life
        // drops below 1, so XP and loot are given only once.
        if (life < 1)
        {
            return true;
        }
        return false;
    }

    private void destroyObj()
    {
        Instantiate(mobDouble, transform.position, transform.rotation);
        GameInformation.CurrentXP      += xp;
        dropItem ();
        Destroy(gameObject);
    }

    private void dropItem ()
    {
        // Random.Range(1,4) returns 1 to 3, so the roll equals 2 one time in three. The next roll
        // of 1 to 10 gives equipment for 1 to 7 (70 percent) and a weapon for 8 to 10 (30
        // percent).
        int randomNr = Random.Range(1,4); 
        // nur in 33% Fällen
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
                            // The shared LootList is copied, extended and assigned back. LootList
                            // and LootListAnzeige then point to the same new list.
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
        // Gold is always 1 to 19, whether or not loot drops.
        int gold = Random.Range(1,20);
        GameInformation.Gold += gold;
    }

}
