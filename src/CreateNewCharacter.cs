/*
 * Runs a character-creation screen. The two selection methods swap which class model and caption
 * are shown and set the class flags. The create method checks the typed name, puts the chosen
 * class on a BasePlayer, copies that class's stats onto the player, and builds the starting gear.
 * It then writes everything into GameInformation's static fields, calls SaveLoad.Save and
 * SaveLoad.Load, and loads scene index 2. The player object comes from Start, so creation only
 * works after Start has run.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CreateNewCharacter : MonoBehaviour {
    /// <summary>
    /// One BasePlayer per screen; each successful create press assigns its class and overwrites its
    /// stats.
    /// </summary>
    BasePlayer newPlayer;
    /// <summary>
    /// Becomes GameInformation.EquippedList by reference, so GameInformation and this component
    /// share the same list object.
    /// </summary>
    List<BaseStatItem> newEqList = new List<BaseStatItem>();
    public GameObject wizardCharacter;
    public GameObject warriorCharacter;
    public GameObject wizardCharacterTxt;
    public GameObject warriorCharacterTxt;

    /// <summary>
    /// Both flags start false and each selection method sets exactly one of them; only isMageClass
    /// is read later.
    /// </summary>
    bool isMageClass;
    bool isWarriorClass;
    BaseEquipment newArmor;
    BaseWeapon newSword;
    BaseWeapon newStaff;

    string playerName;
    public InputField iField;
    public GameObject nameNotification;

    private void Start()
    {
        newPlayer = new BasePlayer();
    }   

    /// <summary>
    /// Hides the warrior model and caption before showing the wizard ones, so only one class is
    /// visible at a time; WarriorSelected does the reverse.
    /// </summary>
    public void WizardSelected()
    {
        isWarriorClass = false;
        isMageClass = true;

        warriorCharacter.SetActive(false);
        wizardCharacter.SetActive(true);

        warriorCharacterTxt.SetActive(false);
        wizardCharacterTxt.SetActive(true);
    }

    public void WarriorSelected()
    {
        isMageClass = false;
        isWarriorClass = true;

        wizardCharacter.SetActive(false);
        warriorCharacter.SetActive(true);

        wizardCharacterTxt.SetActive(false);
        warriorCharacterTxt.SetActive(true);
    }

    public void CreateCharacterButton()
    {
        // Names shorter than three characters are refused: "Al" (length 2) only shows
        // nameNotification and nothing is built or saved, while "Ana" (length 3) passes.
        if (iField.text.Length >= 3)
        {
            playerName = iField.text;

            // If no class was picked, the hero is a Warrior, as EquipNewCharacter gives him the
            // sword.
            if (isMageClass)
            {
                Debug.Log("isMageClass is true");
                newPlayer.PlayerClass = new BaseMageClass();
            }

            else
            {
                newPlayer.PlayerClass = new BaseWarriorClass();
            }
            // The order matters. PlayerClass must be set before CreateNewPlayer reads it.
            // CreateNewPlayer must fill newPlayer before StoreNewPlayerInfo copies from it. All of
            // GameInformation must be filled before SaveLoad runs.
            CreateNewPlayer();       
            EquipNewCharacter();
            StoreNewPlayerInfo();
            SaveLoad.Save();
            SaveLoad.Load();

            // The scene is loaded by build index, so it depends on the order of scenes in the
            // build settings.
            SceneManager.LoadScene(2);
        }
        else
        {
            nameNotification.SetActive(true);
        }
    }

    void EquipNewCharacter()
    {
        // Drops any equipped list left in GameInformation before the new gear is assigned.
        if (GameInformation.EquippedList != null)
        {
            GameInformation.EquippedList = null;
        }

        // Every class gets the Chest armor (ID 1). The weapon follows isMageClass: a Mage gets the
        // Staff (ID 81, damage 4), and any other case gets the Sword (ID 71, damage 5).
        newArmor = new BaseEquipment();
        newArmor.ItemName = "Chest";
        newArmor.Armor = 1;
        newArmor.ItemID = 1;

        newSword = new BaseWeapon();
        newSword.ItemName = "Sword";
        newSword.Damage = 5;
        newSword.ItemID = 71;

        newStaff = new BaseWeapon();
        newStaff.ItemName = "Staff";
        newStaff.Damage = 4;
        newStaff.ItemID = 81;

        newEqList.Add(newArmor);
        if (isMageClass)
        {
            newEqList.Add(newStaff);
        }
        else
        {
            newEqList.Add(newSword);
        }
   
        GameInformation.EquippedList = newEqList;
    }

    /// <summary>
    /// Copies newPlayer's name, level, class name, attributes, gold, armor, damage and XP into
    /// GameInformation. It also resets every skill and bonus field, so nothing carries over from a
    /// previous character. It must run after CreateNewPlayer, or the values copied are stale.
    /// </summary>
    void StoreNewPlayerInfo()
    {
        //store name, level and class
        GameInformation.PlayerName = newPlayer.PlayerName;
        GameInformation.PlayerLevel = newPlayer.PlayerLevel;
        GameInformation.LevelFinished = 1;
        GameInformation.CharacterClassName = newPlayer.PlayerClass.CharacterClassName;
        //store life stats and gold
        GameInformation.Life = newPlayer.Life;
        GameInformation.Vitality = newPlayer.Vitality;
        GameInformation.Luck = newPlayer.Luck;
        GameInformation.Intellect = newPlayer.Intellect;
        GameInformation.Strenght = newPlayer.Strenght;
        GameInformation.Agility = newPlayer.Agility;
        GameInformation.Resistance = newPlayer.Resistance;
        GameInformation.Gold = newPlayer.Gold;

        //Armor and damage
        GameInformation.PlayerArmor = newPlayer.PlayerArmor;
        GameInformation.PlayerDamage = newPlayer.PlayerDamage;

        //exp-stuff
        GameInformation.CurrentXP = newPlayer.CurrentXP;
        GameInformation.RequiredXP = newPlayer.RequiredXP;
        
        //skills
        GameInformation.PlayerSkillPoint = 5;
        GameInformation.Skill1 = 0;
        GameInformation.Skill2 = 0;
        GameInformation.Skill3 = 0;
        GameInformation.Skill4 = 0;
        GameInformation.Skill5 = 0;
        GameInformation.Skill6 = 0;
        GameInformation.Skill7 = 0;
        //attribute-bonus
        GameInformation.MightyChop = false;
        GameInformation.MightyChopDmg = 0;
        GameInformation.Whirl = false;
        GameInformation.WhirlAtk = 0;
        GameInformation.WhirlDmg = 0;
        GameInformation.Berserk = false;
        GameInformation.BerserkDmg = 0;
        GameInformation.CleaveDmg = 0;
        GameInformation.DamageReduce = 0;
        // These percentage bonuses start at 0. PlayerInfos turns them into a factor of 1 + 0/100 =
        // 1, so the shown life and damage start equal to the base values.
        GameInformation.LifePercentBonus = 0;
        GameInformation.LifeReg = 1;
        GameInformation.PlayerPercentageDamageBonus = 0;
        GameInformation.AtkSpeed = 1;
        GameInformation.Blizzard = false;
        GameInformation.BlizzardDmg = 0;
        GameInformation.BlizzardSlowEffect = 0;
        GameInformation.BlizzardTime = 0;
        GameInformation.Burn = false;
        GameInformation.BurnDmg = 0;
        GameInformation.BurnPercentageDamage = 0;
        GameInformation.BurnTime = 0;
        GameInformation.ChanceToFreezeEnemy = 0;
        GameInformation.ChanceToSlowEnemy = 0;
        GameInformation.Cooldown = 0;
        GameInformation.Crystal = 0;
        GameInformation.CritDamage = 1;
        GameInformation.CritChance = 0;
        GameInformation.ExpFillAmount = 0f;
        GameInformation.Fireball = false;
        GameInformation.FireballDmg = 0;
        GameInformation.FireballTime = 0;
        GameInformation.FireDmgPercentage = 0;
        GameInformation.FreezePercentage = 0;
        GameInformation.GoldFind = 1;
        GameInformation.IceDamagePercentage = 0;
        // The inventory, storage and loot lists start null instead of empty.
        GameInformation.InventarList = null;
        GameInformation.LagerList = null;
        GameInformation.LootList = null;
        GameInformation.MagicFind = 1;
        GameInformation.MoveSpeed = 0;
        GameInformation.wolfTamedBool = false;
        GameInformation.PlayerStatPoint = 0;
        //highestscore
        GameInformation.highScoreLevel = 1;
    }

    /// <summary>
    /// Copies the class template's stats onto the player and fixes level 1 and gold 0. It needs
    /// PlayerClass already set and playerName already read from the input field.
    /// </summary>
    void CreateNewPlayer()
    {
        newPlayer.PlayerClass.CharacterClassName = newPlayer.PlayerClass.CharacterClassName;
        newPlayer.PlayerLevel = 1;
        newPlayer.Life = newPlayer.PlayerClass.Life;
        newPlayer.Strenght = newPlayer.PlayerClass.Strenght;
        newPlayer.Agility = newPlayer.PlayerClass.Agility;
        newPlayer.Intellect = newPlayer.PlayerClass.Intellect;
        newPlayer.Vitality = newPlayer.PlayerClass.Vitality;
        newPlayer.Luck = newPlayer.PlayerClass.Luck;

        newPlayer.Resistance = newPlayer.PlayerClass.Resistance;

        newPlayer.Gold = 0;

        newPlayer.PlayerArmor = newPlayer.PlayerClass.PlayerArmor;
        newPlayer.PlayerDamage = newPlayer.PlayerClass.PlayerDamage;

        newPlayer.CurrentXP = newPlayer.PlayerClass.CurrentXp;
        newPlayer.RequiredXP = newPlayer.PlayerClass.RequiredXp;

        newPlayer.PlayerName = playerName;
    }
}
