/*
 * Holds enemy stats as public static floats, each a fixed base number times one factor read from
 * GameInformation.Multipler. Every stat, including attack speed, damage reduction and Xp, is
 * scaled by that same factor. The values are computed once, when the class's static fields are
 * initialized, and they do not follow later changes to GameInformation.Multipler or
 * GameInformation.PlayerDamage. Callers read the fields by name, and the class has no methods
 * beyond an empty constructor.
 */
using UnityEngine;


public class EnemyController : MonoBehaviour {

/// <summary>
/// Instances hold no state of their own, because every field is static.
/// </summary>
public EnemyController ()
{
}


/// <summary>
/// Static initializers run in textual order, so this field must stay above every field that uses
/// it. If it were moved below them, those fields would read 0 and every stat would become 0.
/// </summary>
public static float multipler = GameInformation.Multipler;


/// <summary>
/// Worked example: with multipler 1.5, rabbit1 has life 12 × 1.5 = 18, damage 15, attack speed 1.5,
/// damage reduction 3 and Xp 6.
/// </summary>
public static float mob_rabbit1Life = 12*multipler;
public static float mob_rabbit1dmg = 10*multipler;
public static float mob_rabbit1atkSpd = 1*multipler;
public static float mob_rabbit1DmgReduce = 2*multipler;
public static float mob_rabbit1Xp = 4*multipler;

public static float mob_bee1Life = 13*multipler;
public static float mob_bee1dmg = 11*multipler;
/// <summary>
/// Rabbit1, bee1, bat1 and fairy1 use attack speed bases of 1, 2, 3 and 4. Every other atkSpd base
/// is 1, so after scaling those values equal the multiplier itself.
/// </summary>
public static float mob_bee1atkSpd = 2*multipler;
public static float mob_bee1DmgReduce = 3*multipler;
public static float mob_bee1Xp = 5*multipler;

public static float mob_bat1Life = 14*multipler;
public static float mob_bat1dmg = 12*multipler;
public static float mob_bat1atkSpd = 3*multipler;
public static float mob_bat1DmgReduce = 4*multipler;
public static float mob_bat1Xp = 6*multipler;

public static float mob_fairy1Life = 10*multipler;
public static float mob_fairy1dmg = 13*multipler;
public static float mob_fairy1atkSpd = 4*multipler;
/// <summary>
/// Integer bases such as 12 are promoted to float when multiplied, and f literals such as 1.5f keep
/// fractional bases, so no stat is truncated.
/// </summary>
public static float mob_fairy1DmgReduce = 1.5f*multipler;
public static float mob_fairy1Xp = 7*multipler;

public static float mob_wolf1Life = 15*multipler;
public static float mob_wolf1dmg = 15*multipler;
public static float mob_wolf1atkSpd = 1*multipler;
public static float mob_wolf1DmgReduce = 3*multipler;
public static float mob_wolf1Xp = 6*multipler;

public static float mob_mushroom1Life = 15*multipler;
public static float mob_mushroom1dmg = 14*multipler;
public static float mob_mushroom1atkSpd = 1*multipler;
public static float mob_mushroom1DmgReduce = 5*multipler;
public static float mob_mushroom1Xp = 7*multipler;

public static float mob_StoneGolem1Life = 17*multipler;
public static float mob_StoneGolem1dmg = 16*multipler;
public static float mob_StoneGolem1atkSpd = 1*multipler;
public static float mob_StoneGolem1DmgReduce = 10*multipler;
public static float mob_StoneGolem1Xp = 9*multipler;

public static float mob_TreantGuard1Life = 20*multipler;
public static float mob_TreantGuard1dmg = 17*multipler;
public static float mob_TreantGuard1atkSpd = 1*multipler;
public static float mob_TreantGuard1DmgReduce = 8*multipler;
public static float mob_TreantGuard1Xp = 10*multipler;

/// <summary>
/// Among the ten entries from rabbit1 to FantasyDragonGreen1, this one ties with fairy1 for the
/// lowest life base (10) and has the highest damage base (25).
/// </summary>
public static float mob_CarnivPlantGreen1Life = 10*multipler;
public static float mob_CarnivPlantGreen1dmg = 25*multipler;
public static float mob_CarnivPlantGreen1atkSpd = 1*multipler;
public static float mob_CarnivPlantGreen1DmgReduce = 1*multipler;
public static float mob_CarnivPlantGreen1Xp = 8*multipler;

public static float mob_FantasyDragonGreen1Life = 23*multipler;
public static float mob_FantasyDragonGreen1dmg = 20*multipler;
public static float mob_FantasyDragonGreen1atkSpd = 1*multipler;
public static float mob_FantasyDragonGreen1DmgReduce = 9*multipler;
public static float mob_FantasyDragonGreen1Xp = 12*multipler;

/// <summary>
/// Boss bases run higher than the entries above. For example, with multipler 1, BunnyBoss gives 20
/// Xp where rabbit1 gives 4, and has 24 life against 12.
/// </summary>
public static float mob_BunnyBossLife = 24*multipler;
public static float mob_BunnyBossdmg = 20*multipler;
public static float mob_BunnyBossatkSpd = 1*multipler;
public static float mob_BunnyBossDmgReduce = 4*multipler;
public static float mob_BunnyBossXp = 20*multipler;

public static float mob_BeeBossLife = 26*multipler;
public static float mob_BeeBossdmg = 22*multipler;
public static float mob_BeeBossatkSpd = 1*multipler;
public static float mob_BeeBossDmgReduce = 6*multipler;
public static float mob_BeeBossXp = 25*multipler;

public static float mob_BatBossLife = 28*multipler;
public static float mob_BatBossdmg = 24*multipler;
public static float mob_BatBossatkSpd = 1*multipler;
public static float mob_BatBossDmgReduce = 8*multipler;
public static float mob_BatBossXp = 30*multipler;

public static float mob_FairyBossLife = 20*multipler;
public static float mob_FairyBossdmg = 26*multipler;
public static float mob_FairyBossatkSpd = 1*multipler;
public static float mob_FairyBossDmgReduce = 3*multipler;
public static float mob_FairyBossXp = 35*multipler;

public static float mob_mushroomBossLife = 30*multipler;
public static float mob_mushroomBossdmg = 28*multipler;
public static float mob_mushroomBossatkSpd = 1*multipler;
public static float mob_mushroomBossDmgReduce = 10*multipler;
public static float mob_mushroomBossXp = 35*multipler;

public static float mob_StoneGolemBossLife = 34*multipler;
public static float mob_StoneGolemBossdmg = 32*multipler;
public static float mob_StoneGolemBossatkSpd = 1*multipler;
public static float mob_StoneGolemBossDmgReduce = 20*multipler;
public static float mob_StoneGolemBossXp = 45*multipler;

public static float mob_wolfBossLife = 30*multipler;
public static float mob_wolfBossdmg = 30*multipler;
public static float mob_wolfBossatkSpd = 1*multipler;
public static float mob_wolfBossDmgReduce = 6*multipler;
public static float mob_wolfBossXp = 30*multipler;

public static float mob_BossTreantGuard1Life = 40*multipler;
public static float mob_BossTreantGuard1dmg = 34*multipler;
public static float mob_BossTreantGuard1atkSpd = 1*multipler;
public static float mob_BossTreantGuard1DmgReduce = 16*multipler;
public static float mob_BossTreantGuard1Xp = 50*multipler;

/// <summary>
/// This entry has the highest damage base in the boss block (50) while having only 20 life.
/// </summary>
public static float mob_BossCarnivPlantGreen1Life = 20*multipler;
public static float mob_BossCarnivPlantGreen1dmg = 50*multipler;
public static float mob_BossCarnivPlantGreen1atkSpd = 1*multipler;
public static float mob_BossCarnivPlantGreen1DmgReduce = 2*multipler;
public static float mob_BossCarnivPlantGreen1Xp = 40*multipler;

public static float mob_BossFantasyDragonGreen1Life = 26*multipler;
public static float mob_BossFantasyDragonGreen1dmg = 40*multipler;
public static float mob_BossFantasyDragonGreen1atkSpd = 1*multipler;
public static float mob_BossFantasyDragonGreen1DmgReduce = 18*multipler;
public static float mob_BossFantasyDragonGreen1Xp = 60*multipler;

/// <summary>
/// A separate numbered set of stats starts here. mob_1 repeats rabbit1's life, damage, attack speed
/// and damage reduction bases but gives 5 Xp instead of 4.
/// </summary>
public static float mob_1_life = 12*multipler;
public static float mob_1_dmg = 10*multipler;
public static float mob_1_atkSpd = 1*multipler;
public static float mob_1_DmgReduce = 2*multipler;
public static float mob_1_Xp = 5*multipler;

public static float mob_2_life = 25*multipler;
public static float mob_2_dmg = 15*multipler;
public static float mob_2_atkSpd = 1*multipler;
public static float mob_2_DmgReduce = 3*multipler;
public static float mob_2_Xp = 7*multipler;

public static float mob_3_life = 50*multipler;
public static float mob_3_dmg = 25*multipler;
public static float mob_3_atkSpd = 1*multipler;
/// <summary>
/// Mob_3 and mob_4 use fractional damage reduction bases of 0.5 and 0.75, so with multipler 2 they
/// become 1 and 1.5.
/// </summary>
public static float mob_3_DmgReduce = 0.5f*multipler;
public static float mob_3_Xp = 12*multipler;

public static float mob_4_life = 10*multipler;
public static float mob_4_dmg = 10*multipler;
public static float mob_4_atkSpd = 1*multipler;
public static float mob_4_DmgReduce = 0.75f*multipler;
public static float mob_4_Xp = 6*multipler;

public static float mob_5_life = 20*multipler;
public static float mob_5_dmg = 18*multipler;
public static float mob_5_atkSpd = 1*multipler;
public static float mob_5_DmgReduce = 5*multipler;
public static float mob_5_Xp = 8*multipler;

/// <summary>
/// The life bases of mobBoss (500) and wolfBoss (750) are far above any other entry. With multipler
/// 1.25, mobBoss life is 625.
/// </summary>
public static float mobBoss_life = 500*multipler;
public static float mobBoss_dmg = 75*multipler;
public static float mobBoss_atkSpd = 1*multipler;
public static float mobBoss_DmgReduce = 8.5f*multipler;
public static float mobBoss_Xp = 224*multipler;

/// <summary>
/// From wolf1 to wolf5, every base except atkSpd rises: life 15→75, damage 10→50, damage reduction
/// 1→5 and Xp 8→21.
/// </summary>
public static float wolf1_life = 15*multipler;
public static float wolf1_dmg = 10*multipler;
public static float wolf1_atkSpd = 1*multipler;
public static float wolf1_DmgReduce = 1*multipler;
public static float wolf1_Xp = 8*multipler;

public static float wolf2_life = 25*multipler;
public static float wolf2_dmg = 15*multipler;
public static float wolf2_atkSpd = 1*multipler;
public static float wolf2_DmgReduce = 2*multipler;
public static float wolf2_Xp = 12*multipler;

public static float wolf3_life = 45*multipler;
public static float wolf3_dmg = 20*multipler;
public static float wolf3_atkSpd = 1*multipler;
public static float wolf3_DmgReduce = 3*multipler;
public static float wolf3_Xp = 15*multipler;

public static float wolf4_life = 60*multipler;
public static float wolf4_dmg = 35*multipler;
public static float wolf4_atkSpd = 1*multipler;
public static float wolf4_DmgReduce = 4*multipler;
public static float wolf4_Xp = 17*multipler;

public static float wolf5_life = 75*multipler;
public static float wolf5_dmg = 50*multipler;
public static float wolf5_atkSpd = 1*multipler;
public static float wolf5_DmgReduce = 5*multipler;
public static float wolf5_Xp = 21*multipler;

public static float wolfBoss_life = 750*multipler;
public static float wolfBoss_dmg = 70*multipler;
public static float wolfBoss_atkSpd = 1*multipler;
public static float wolfBoss_DmgReduce = 6*multipler;
public static float wolfBoss_Xp = 255*multipler;

/// <summary>
/// This is half the player's damage as read at static initialization, and it is not scaled by
/// multipler. For example, PlayerDamage 30 gives 15.
/// </summary>
public static float tamedWolfDmg = 0.50f * GameInformation.PlayerDamage;
}
