using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Static state of the running game. SaveLoad stores most of it; GameModus, Multipler, getAdBool,
/// wolfSceneBool and LootListAnzeige live only for the session.
/// </summary>
public static class GameInformation
{
    //hero
    public static string PlayerName;
    public static string CharacterClassName;
    public static int PlayerLevel;
    public static int PlayerStatPoint;
    public static int PlayerSkillPoint;
    public static int CurrentXP;
    public static int RequiredXP;
    public static float ExpFillAmount;
    public static int Gold;
    public static int Crystal;

    //stats
    public static float PlayerDamage;
    public static float PlayerPercentageDamageBonus;
    public static int PlayerArmor;
    public static int Strenght;
    public static int Agility;
    public static int Intellect;
    public static int Vitality;
    public static int Luck;
    public static int Resistance;
    public static int Life;
    public static float LifePercentBonus;
    public static float LifeReg;
    public static float CritChance;
    public static float CritDamage;
    public static int DamageReduce;
    public static float MoveSpeed;
    public static int AtkSpeed;
    public static float Cooldown;
    public static int GoldFind;
    public static int MagicFind;

    //skills
    public static int Skill1;
    public static int Skill2;
    public static int Skill3;
    public static int Skill4;
    public static int Skill5;
    public static int Skill6;
    public static int Skill7;
    public static bool MightyChop;
    public static int MightyChopDmg;
    public static bool Whirl;
    public static float WhirlDmg;
    public static int WhirlAtk;
    public static bool Berserk;
    public static float BerserkDmg;
    public static int CleaveDmg;
    public static bool Fireball;
    public static float FireballDmg;
    public static float FireballTime;
    public static bool Burn;
    public static float BurnDmg;
    public static float BurnTime;
    public static bool Blizzard;
    public static int BlizzardDmg;
    public static float BlizzardTime;
    public static float BlizzardSlowEffect;
    public static float IceDamagePercentage;
    public static int FreezePercentage;
    public static float BurnPercentageDamage;
    public static float FireDmgPercentage;
    public static float ChanceToSlowEnemy;
    public static float ChanceToFreezeEnemy;

    //items; the four saved lists stay null until something is put in them
    public static List<BaseStatItem> EquippedList;
    public static List<BaseStatItem> InventarList;
    public static List<BaseStatItem> LootList;
    public static List<BaseStatItem> LagerList;
    // Callers add to the loot display unchecked, so it starts empty.
    public static List<BaseStatItem> LootListAnzeige = new List<BaseStatItem>();

    //progress and difficulty; GameModus is the preselected difficulty, Multipler stage 1's
    public static int LevelFinished;
    public static int ActualLevel;
    public static float highScoreLevel;
    public static float GameModus = 1.25f;
    public static float Multipler = 1f;

    //flags
    public static bool wolfSceneBool;
    public static bool wolfTamedBool;
    public static bool noAdsBool;
    public static bool getAdBool;
}
