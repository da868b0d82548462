    /*
     * Saves the player's state from the static GameInformation store to one of five binary slot
     * files under Application.persistentDataPath, and reads it back. Save takes the bonuses of
     * equipped items off the live stats, copies every field into a serializable CharacterContainer
     * and writes it with BinaryFormatter. Load reads the container for the current slot, copies
     * each field back and then adds the equipped item bonuses again, so the file always holds base
     * values. Both methods pick the file from the shared saveSlot, so callers must set it before
     * calling. blSaving is raised for the length of a save and lowered when a save or a load that
     * applied data finishes.
     */
    using UnityEngine;
    using System.Collections.Generic;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.IO;
    
    
    public static class SaveLoad
    {
        /// <summary>
        /// Slot index shared by Save and Load. The values 0 to 4 select savedGames1.gd to
        /// savedGames5.gd, always one higher than the index, so 2 selects savedGames3.gd. Any other
        /// value falls to the default case of both switches. ShowFreeSlot sets it to each index in
        /// turn before calling Load.
        /// </summary>
        public static int saveSlot;
        public static List<Game> savedGames= new List<Game>();
        /// <summary>
        /// Set to true when Save starts and back to false at its end. Load also sets it to false,
        /// but only after it has applied loaded data.
        /// </summary>
        public static bool blSaving = false;
        
        /// <summary>
        /// Writes the current GameInformation state to the file for saveSlot. File.Create truncates
        /// an existing file, so each call replaces the whole slot rather than adding to it.
        /// </summary>
        public static void Save()
        {
            Debug.Log("Saving...");
            blSaving = true;
        BinaryFormatter bf = new BinaryFormatter();
        // Opening trash.gd first means file is always an open stream before the switch runs,
        // whatever saveSlot holds.
        FileStream file = File.Create(Application.persistentDataPath + "/trash.gd");
        // This range matches the five cases below, so the trash.gd stream is closed exactly when a
        // case is about to replace it.
        if (saveSlot >= 0 && saveSlot <= 4)
        {
            file.Close();
        }

        // Each case opens the slot's own file and assigns it to file, so the container below is
        // serialized into that file.
        switch(saveSlot)
            { 
            case 0:
                file = File.Create(Application.persistentDataPath + "/savedGames1.gd");
                break;
            case 1:
                file = File.Create(Application.persistentDataPath + "/savedGames2.gd");
                break;
            case 2:
                file = File.Create(Application.persistentDataPath + "/savedGames3.gd");
                break;
            case 3:
                file = File.Create(Application.persistentDataPath + "/savedGames4.gd");
                break;
            case 4:
                file = File.Create(Application.persistentDataPath + "/savedGames5.gd");
                break;            
            // For a slot outside 0 to 4, file still refers to the open trash.gd stream, so the
            // container is written there instead of to a slot file.
            default:
                Debug.Log("default Switch");
                break;
           }

        // A fresh container is built on every save, so no value from an earlier save is carried
        // over.
        CharacterContainer CharContainer = new CharacterContainer();

        // Equipped item bonuses are taken off the live stats before copying, so the file stores
        // base values. For example, Strenght 15 with one equipped item of Strenght 5 is stored as
        // 10, and Load adds the 5 back to give 15. Nothing in Save adds the bonuses back, so
        // GameInformation holds the reduced values after it returns.
        if (GameInformation.EquippedList != null)
        {
            foreach (BaseStatItem itemToEquip in GameInformation.EquippedList)
            {                

                // Every stat taken off here must be added back in Load's loop under the same
                // pairing. DamageReduce pairs with the item's DmgReduce and Cooldown with
                // CoolDown. PlayerPercentageDamageBonus is not touched by items in either method.
                GameInformation.LifePercentBonus -= itemToEquip.LifePercentBonus;
                GameInformation.Life -= itemToEquip.Life;
                GameInformation.CritChance -= itemToEquip.CritChance;
                GameInformation.CritDamage -= itemToEquip.CritDamage;
                GameInformation.DamageReduce -= itemToEquip.DmgReduce;
                GameInformation.MoveSpeed -= itemToEquip.MoveSpeed;
                GameInformation.AtkSpeed -= itemToEquip.AtkSpeed;
                GameInformation.LifeReg -= itemToEquip.LifeReg;
                GameInformation.Cooldown -= itemToEquip.CoolDown;
                GameInformation.GoldFind -= itemToEquip.GoldFind;
                GameInformation.MagicFind -= itemToEquip.MagicFind;                

                GameInformation.PlayerDamage -= itemToEquip.Damage;
                GameInformation.PlayerArmor -= itemToEquip.Armor;
                GameInformation.Strenght -= itemToEquip.Strenght;
                GameInformation.Agility -= itemToEquip.Agility;
                GameInformation.Intellect -= itemToEquip.Intellect;
                GameInformation.Vitality -= itemToEquip.Vitality;
                GameInformation.Luck -= itemToEquip.Luck;
                GameInformation.Resistance -= itemToEquip.Resistance;
            }
        }
            // Copies each GameInformation value into its container field by hand. The container
            // names often differ (an x prefix, a lower-case first letter, highscore_lvl), so a new
            // stat needs a line here and a matching line in Load.
            CharContainer.highscore_lvl = GameInformation.highScoreLevel;
            CharContainer.xPlayerClass = GameInformation.CharacterClassName;
            // The four item lists go into the container as they are, and BinaryFormatter writes
            // every BaseStatItem in them along with it. That type must therefore be serializable
            // for Save to succeed.
            CharContainer.xEquippedList = GameInformation.EquippedList;
            CharContainer.xInventarList = GameInformation.InventarList;
            CharContainer.xLootList = GameInformation.LootList;
            CharContainer.xLagerList = GameInformation.LagerList;
            CharContainer.xPlayerDamage = GameInformation.PlayerDamage;
            CharContainer.xPlayerArmor = GameInformation.PlayerArmor;
            CharContainer.xPlayerName = GameInformation.PlayerName;
            CharContainer.xPlayerLevel = GameInformation.PlayerLevel;
            CharContainer.xPlayerStatPoint = GameInformation.PlayerStatPoint;
            CharContainer.LevelFinished = GameInformation.LevelFinished;
            CharContainer.ActualLevel = GameInformation.ActualLevel;
            CharContainer.LifePercentBonus = GameInformation.LifePercentBonus;
            CharContainer.Life = GameInformation.Life;
            CharContainer.CritChance = GameInformation.CritChance;
            CharContainer.CritDamage = GameInformation.CritDamage;
            CharContainer.DamageReduce = GameInformation.DamageReduce;
            CharContainer.MoveSpeed = GameInformation.MoveSpeed;
            CharContainer.AtkSpeed = GameInformation.AtkSpeed;
            CharContainer.LifeReg = GameInformation.LifeReg;
            CharContainer.Cooldown = GameInformation.Cooldown;
            CharContainer.GoldFind = GameInformation.GoldFind;
            CharContainer.MagicFind = GameInformation.MagicFind;
            CharContainer.skill1 = GameInformation.Skill1;
            CharContainer.skill2 = GameInformation.Skill2;
            CharContainer.skill3 = GameInformation.Skill3;
            CharContainer.skill4 = GameInformation.Skill4;
            CharContainer.skill5 = GameInformation.Skill5;
            CharContainer.skill6 = GameInformation.Skill6;
            CharContainer.skill7 = GameInformation.Skill7;
            CharContainer.playerSkillPoint = GameInformation.PlayerSkillPoint;
            CharContainer.PlayerPercentageDamageBonus = GameInformation.PlayerPercentageDamageBonus;
            CharContainer.mightyChop = GameInformation.MightyChop;
            CharContainer.mightyChopDmg = GameInformation.MightyChopDmg;
            CharContainer.whirl = GameInformation.Whirl;
            CharContainer.whirlDmg = GameInformation.WhirlDmg;
            CharContainer.whirlAtk = GameInformation.WhirlAtk;
            CharContainer.berserk = GameInformation.Berserk;
            CharContainer.berserkDmg = GameInformation.BerserkDmg;
            CharContainer.cleaveDmg = GameInformation.CleaveDmg;
            CharContainer.Fireball = GameInformation.Fireball;
            CharContainer.FireballDmg = GameInformation.FireballDmg;
            CharContainer.FireballTime = GameInformation.FireballTime;
            CharContainer.Burn = GameInformation.Burn;
            CharContainer.BurnDmg = GameInformation.BurnDmg;
            CharContainer.BurnTime = GameInformation.BurnTime;
            CharContainer.Blizzard = GameInformation.Blizzard;
            CharContainer.BlizzardDmg = GameInformation.BlizzardDmg;
            CharContainer.BlizzardTime = GameInformation.BlizzardTime;
            CharContainer.BlizzardSlowEffect = GameInformation.BlizzardSlowEffect;
            CharContainer.IceDamagePercentage = GameInformation.IceDamagePercentage;
            CharContainer.FreezePercentage = GameInformation.FreezePercentage;
            CharContainer.BurnPercentageDamage = GameInformation.BurnPercentageDamage;
            CharContainer.FireDmgPercentage = GameInformation.FireDmgPercentage;
            CharContainer.ChanceToSlowEnemy = GameInformation.ChanceToSlowEnemy;
            CharContainer.ChanceToFreezeEnemy = GameInformation.ChanceToFreezeEnemy;
            CharContainer.xStrenght = GameInformation.Strenght;
            CharContainer.xAgility = GameInformation.Agility;
            CharContainer.xIntellect = GameInformation.Intellect;
            CharContainer.xVitality = GameInformation.Vitality;
            CharContainer.xLuck = GameInformation.Luck;
            CharContainer.xResistance = GameInformation.Resistance;
            CharContainer.xGold = GameInformation.Gold;
            CharContainer.xCrystal = GameInformation.Crystal;
            CharContainer.xCurrentXP = GameInformation.CurrentXP;
            CharContainer.xRequiredXP = GameInformation.RequiredXP;
            CharContainer.xExpFillAmount = GameInformation.ExpFillAmount;
            // The two flags are stored under different names: wolfTamedBool becomes wolfTamed and
            // noAdsBool becomes noAds.
            CharContainer.wolfTamed = GameInformation.wolfTamedBool;
            CharContainer.noAds = GameInformation.noAdsBool;
            // Writes the whole object graph of the container, including the item lists, into
            // whichever stream file refers to at this point.
            bf.Serialize(file, CharContainer);
        // Closing the stream flushes its buffered bytes to the file, so the save is only complete
        // on disk after this call.
        file.Close();
        blSaving = false;
        }
        /// <summary>
        /// Restores GameInformation from the file for saveSlot. It returns without changing
        /// anything when none of the six files exists, when saveSlot is outside 0 to 4, or when the
        /// current slot's own file is missing.
        /// </summary>
        public static void Load()
        {
        Debug.Log("Loading...");

            // Passes when any one of the six files exists, trash.gd included, even though only the
            // current slot's file is read. The per-slot File.Exists checks below decide whether
            // anything is actually loaded.
            if (File.Exists(Application.persistentDataPath + "/trash.gd") || File.Exists(Application.persistentDataPath + "/savedGames1.gd") || File.Exists(Application.persistentDataPath + "/savedGames2.gd") || File.Exists(Application.persistentDataPath + "/savedGames3.gd") || File.Exists(Application.persistentDataPath + "/savedGames4.gd") || File.Exists(Application.persistentDataPath + "/savedGames5.gd"))
            {
            BinaryFormatter bf;
            FileStream file;
            // Stays null unless the slot's file is found and deserialized. The check after the
            // switch relies on this to skip applying data.
            CharacterContainer loadedGameData = null;
            switch (saveSlot)
            {
                
                case 0:
                    if (File.Exists(Application.persistentDataPath + "/savedGames1.gd"))
                    {
                        bf = new BinaryFormatter();
                        file = File.Open(Application.persistentDataPath + "/savedGames1.gd", FileMode.Open);
                        // The cast expects the file to hold a CharacterContainer. If Deserialize
                        // or the cast throws, the exception leaves Load, but finally still closes
                        // the file first.
                        try { loadedGameData = (CharacterContainer)bf.Deserialize(file); }
                        finally { file.Close(); }
                    }

                    break;
                case 1:
                    if (File.Exists(Application.persistentDataPath + "/savedGames2.gd"))
                    {
                        bf = new BinaryFormatter();
                        file = File.Open(Application.persistentDataPath + "/savedGames2.gd", FileMode.Open);
                        try { loadedGameData = (CharacterContainer)bf.Deserialize(file); }
                        finally { file.Close(); }
                    }

                    break;
                    case 2:
                    if (File.Exists(Application.persistentDataPath + "/savedGames3.gd"))
                    {
                        bf = new BinaryFormatter();
                        file = File.Open(Application.persistentDataPath + "/savedGames3.gd", FileMode.Open);
                        try { loadedGameData = (CharacterContainer)bf.Deserialize(file); }
                        finally { file.Close(); }
                    }

                    break;
                    case 3:
                    if (File.Exists(Application.persistentDataPath + "/savedGames4.gd"))
                    {
                        bf = new BinaryFormatter();
                        file = File.Open(Application.persistentDataPath + "/savedGames4.gd", FileMode.Open);
                        try { loadedGameData = (CharacterContainer)bf.Deserialize(file); }
                        finally { file.Close(); }
                    }

                    break;
                    case 4:
                    if (File.Exists(Application.persistentDataPath + "/savedGames5.gd"))
                    {
                        bf = new BinaryFormatter();
                        file = File.Open(Application.persistentDataPath + "/savedGames5.gd", FileMode.Open);
                        try { loadedGameData = (CharacterContainer)bf.Deserialize(file); }
                        finally { file.Close(); }
                    }

                break;
                 // An out-of-range slot opens no file, so loadedGameData stays null and Load
                 // returns below.
                 default:
                    Debug.Log("default Switch");
                    break;
            }

            // Returning here leaves every GameInformation value as it was before the call,
            // including the item bonuses already applied to the live stats.
            if (loadedGameData == null)
            {
                return;
            }

                // Copies each stored field back to GameInformation, again matched by hand against
                // the container's names. The stat values arrive without item bonuses; the loop
                // below adds them.
                GameInformation.EquippedList = loadedGameData.xEquippedList;
                GameInformation.InventarList = loadedGameData.xInventarList;
                GameInformation.LootList = loadedGameData.xLootList;
                GameInformation.LagerList = loadedGameData.xLagerList;
                GameInformation.Skill1 = loadedGameData.skill1;
                GameInformation.Skill2 = loadedGameData.skill2;
                GameInformation.Skill3 = loadedGameData.skill3;
                GameInformation.Skill4 = loadedGameData.skill4;
                GameInformation.Skill5 = loadedGameData.skill5;
                GameInformation.Skill6 = loadedGameData.skill6;
                GameInformation.Skill7 = loadedGameData.skill7;
                GameInformation.PlayerSkillPoint = loadedGameData.playerSkillPoint;
                GameInformation.CleaveDmg = loadedGameData.cleaveDmg;
                GameInformation.PlayerPercentageDamageBonus = loadedGameData.PlayerPercentageDamageBonus;
                GameInformation.MightyChop = loadedGameData.mightyChop;
                GameInformation.MightyChopDmg = loadedGameData.mightyChopDmg;
                GameInformation.Whirl = loadedGameData.whirl;
                GameInformation.WhirlDmg = loadedGameData.whirlDmg;
                GameInformation.WhirlAtk = loadedGameData.whirlAtk;
                GameInformation.Berserk = loadedGameData.berserk;
                GameInformation.BerserkDmg = loadedGameData.berserkDmg;
                GameInformation.Fireball = loadedGameData.Fireball;
                GameInformation.FireballDmg = loadedGameData.FireballDmg;
                GameInformation.FireballTime = loadedGameData.FireballTime;
                GameInformation.Burn = loadedGameData.Burn;
                GameInformation.BurnDmg = loadedGameData.BurnDmg;
                GameInformation.BurnTime = loadedGameData.BurnTime;
                GameInformation.Blizzard = loadedGameData.Blizzard;
                GameInformation.BlizzardDmg = loadedGameData.BlizzardDmg;
                GameInformation.BlizzardTime = loadedGameData.BlizzardTime;
                GameInformation.BlizzardSlowEffect = loadedGameData.BlizzardSlowEffect;
                GameInformation.IceDamagePercentage = loadedGameData.IceDamagePercentage;
                GameInformation.FreezePercentage = loadedGameData.FreezePercentage;
                GameInformation.BurnPercentageDamage = loadedGameData.BurnPercentageDamage;
                GameInformation.FireDmgPercentage = loadedGameData.FireDmgPercentage;
                GameInformation.ChanceToSlowEnemy = loadedGameData.ChanceToSlowEnemy;
                GameInformation.ChanceToFreezeEnemy = loadedGameData.ChanceToFreezeEnemy;
                GameInformation.highScoreLevel = loadedGameData.highscore_lvl;
                GameInformation.CharacterClassName = loadedGameData.xPlayerClass;
                GameInformation.PlayerDamage = loadedGameData.xPlayerDamage;
                GameInformation.PlayerArmor = loadedGameData.xPlayerArmor;
                GameInformation.PlayerName = loadedGameData.xPlayerName;
                GameInformation.PlayerLevel = loadedGameData.xPlayerLevel;
                GameInformation.PlayerStatPoint = loadedGameData.xPlayerStatPoint;
                GameInformation.LevelFinished = loadedGameData.LevelFinished;
                GameInformation.ActualLevel = loadedGameData.ActualLevel;
                GameInformation.LifePercentBonus = loadedGameData.LifePercentBonus;
                GameInformation.Life = loadedGameData.Life;
                GameInformation.CritChance = loadedGameData.CritChance;
                GameInformation.CritDamage = loadedGameData.CritDamage;
                GameInformation.DamageReduce = loadedGameData.DamageReduce;
                GameInformation.MoveSpeed = loadedGameData.MoveSpeed;
                GameInformation.AtkSpeed = loadedGameData.AtkSpeed;
                GameInformation.LifeReg = loadedGameData.LifeReg;
                GameInformation.Cooldown = loadedGameData.Cooldown;
                GameInformation.GoldFind = loadedGameData.GoldFind;
                GameInformation.MagicFind = loadedGameData.MagicFind;
                GameInformation.Strenght = loadedGameData.xStrenght;
                GameInformation.Agility = loadedGameData.xAgility;
                GameInformation.Intellect = loadedGameData.xIntellect;
                GameInformation.Vitality = loadedGameData.xVitality;
                GameInformation.Luck = loadedGameData.xLuck;
                GameInformation.Resistance = loadedGameData.xResistance;
                GameInformation.Gold = loadedGameData.xGold;
                GameInformation.Crystal = loadedGameData.xCrystal;
                GameInformation.CurrentXP = loadedGameData.xCurrentXP;
                GameInformation.RequiredXP = loadedGameData.xRequiredXP;
                GameInformation.ExpFillAmount = loadedGameData.xExpFillAmount;
                GameInformation.wolfTamedBool = loadedGameData.wolfTamed;
                GameInformation.noAdsBool = loadedGameData.noAds;

            // Adds each equipped item's bonuses to the base values just loaded, mirroring the
            // subtraction in Save field for field. For example, a file with PlayerArmor 20 and one
            // equipped item of Armor 8 leaves PlayerArmor at 28. Calling Load twice in a row gives
            // the same result, because each call overwrites the stats from the file before adding.
            // A null EquippedList skips the loop, so the stats stay at their base values.
            if (GameInformation.EquippedList != null)
                {
                    foreach (BaseStatItem itemToEquip in GameInformation.EquippedList)
                    {
                        
                        GameInformation.PlayerDamage += itemToEquip.Damage;
                        GameInformation.PlayerArmor += itemToEquip.Armor;
                        GameInformation.Strenght += itemToEquip.Strenght;
                        GameInformation.Agility += itemToEquip.Agility;
                        GameInformation.Intellect += itemToEquip.Intellect;
                        GameInformation.Vitality += itemToEquip.Vitality;
                        GameInformation.Luck += itemToEquip.Luck;
                        GameInformation.Resistance += itemToEquip.Resistance;
                        GameInformation.LifePercentBonus += itemToEquip.LifePercentBonus;
                        GameInformation.Life += itemToEquip.Life;
                        GameInformation.CritChance += itemToEquip.CritChance;
                        GameInformation.CritDamage += itemToEquip.CritDamage;
                        GameInformation.DamageReduce += itemToEquip.DmgReduce;
                        GameInformation.MoveSpeed += itemToEquip.MoveSpeed;
                        GameInformation.AtkSpeed += itemToEquip.AtkSpeed;
                        GameInformation.LifeReg += itemToEquip.LifeReg;
                        GameInformation.Cooldown += itemToEquip.CoolDown;
                        GameInformation.GoldFind += itemToEquip.GoldFind;
                        GameInformation.MagicFind += itemToEquip.MagicFind;
                        
                    }
                }
            // Reached only after loaded data has been applied, because the early return above
            // skips it.
            blSaving = false;
            }
        }
        
    }

    /// <summary>
    /// Serializable lets BinaryFormatter write this class, and the stored values are matched to
    /// fields by name and type. Renaming or retyping a field changes how files written before that
    /// change are read back.
    /// </summary>
    [System.Serializable]
    class CharacterContainer
    {
        /// <summary>
        /// Mirrors GameInformation.noAdsBool. ShowBannerAd checks that value before it shows a
        /// banner.
        /// </summary>
        public bool noAds;

        //Container that holds information for save and load
        public string xPlayerName;
        public float highscore_lvl;           //highscore for Level holder
        public int xPlayerLevel;              //Character level
        public int xPlayerStatPoint;           //STAT Points
        public int playerSkillPoint;
        /// <summary>
        /// LevelFinished and ActualLevel are copied one-to-one with the GameInformation fields of
        /// the same names, with no adjustment.
        /// </summary>
        public int LevelFinished;
        public int ActualLevel;

        public string xPlayerClass;       //Class of Character

        /// <summary>
        /// Seven skill values, copied one-to-one with GameInformation.Skill1 to Skill7.
        /// </summary>
        public int skill1;
        public int skill2;
        public int skill3;
        public int skill4;
        public int skill5;
        public int skill6;
        public int skill7;

        //Skill Bools
        public bool mightyChop;
        /// <summary>
        /// None of the skill fields from here to ChanceToFreezeEnemy are changed by equipped items,
        /// so they are stored exactly as GameInformation holds them.
        /// </summary>
        public int mightyChopDmg;
        public bool whirl;
        public float whirlDmg;
        public int whirlAtk;
        public bool berserk;
        public float berserkDmg;
        public int cleaveDmg;
        public bool Fireball;
        public float FireballDmg;
        public float FireballTime;
        public bool Burn;
        public float BurnDmg;
        public float BurnTime;
        public bool Blizzard;
        public int BlizzardDmg;
        public float BlizzardTime;
        public float BlizzardSlowEffect;
        public float IceDamagePercentage;
        public int FreezePercentage;
        public float BurnPercentageDamage;
        public float FireDmgPercentage;
        public float ChanceToSlowEnemy;
        public float ChanceToFreezeEnemy;

        /// <summary>
        /// From here down to xResistance, every field except PlayerPercentageDamageBonus is written
        /// after Save has subtracted the equipped item bonuses, so each holds a base value.
        /// </summary>
        public float xPlayerDamage;       //Player Damage
        public float PlayerPercentageDamageBonus;
        public int xPlayerArmor;          //Player Armor    
        public int xStrenght;             //STAT Strenght
        public int xAgility;              //STAT Agility  
        public int xIntellect;             //STAT Intellect  
        public int xVitality;             //STAT Vitality  
        public int xLuck;             //STAT Luck  
        public float LifePercentBonus;  //Life Bonus in percent
        public int Life;                //Life
        public float CritChance;       //Crit Chance
        public float CritDamage;          //Crit Damage in percent
        /// <summary>
        /// Filled from GameInformation.DamageReduce after the items' DmgReduce values have been
        /// taken off.
        /// </summary>
        public int DamageReduce;        //Damage Reduce in percent
        public float MoveSpeed;           //Move Speed
        public int AtkSpeed;              //Atk Speed
        public float LifeReg;             //Life Regeneration
        public float Cooldown;            //Spell Cooldown
        public int GoldFind;              //GoldfInd
        public int MagicFind;             //MagicFind
        public int xResistance;           //Ressitance to Debuffs
        /// <summary>
        /// Gold, crystal and experience values are never adjusted by items; they are copied
        /// unchanged in both directions.
        /// </summary>
        public int xGold;                 //Gold
        public int xCrystal;              //Crystal
        public int xCurrentXP;            //Experience
        public int xRequiredXP;           //Experience for LevelUP
        public float xExpFillAmount;      //EXP FillBar amount
        /// <summary>
        /// Mirrors GameInformation.wolfTamedBool.
        /// </summary>
        public bool wolfTamed;
        /// <summary>
        /// The initializers give a new container empty lists, but Save replaces all four with
        /// GameInformation's lists, which may be null. Load hands back whatever was stored, null
        /// included, and its bonus loop skips a null EquippedList.
        /// </summary>
        public List<BaseStatItem> xEquippedList = new List<BaseStatItem>();         //List of Items which the Player has equipped
        public List<BaseStatItem> xInventarList = new List<BaseStatItem>();         //List of Items which the Player carries with him
        public List<BaseStatItem> xLootList = new List<BaseStatItem>();             //List of Items which Dropped from Monster
        /// <summary>
        /// Mirrors GameInformation.LagerList.
        /// </summary>
        public List<BaseStatItem> xLagerList = new List<BaseStatItem>();
    }
