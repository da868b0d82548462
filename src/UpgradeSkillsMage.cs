/*
 * Drives a mage skill upgrade screen. A mageSkillN method selects a skill and records it in
 * skillAuswahl. It then fills the shared display and increment fields from that skill's level in
 * GameInformation and writes the skill name and description. upgradeSkill spends one skill point
 * on the selected skill and adds the stored increments to the matching GameInformation bonuses. It
 * then calls the same mageSkillN again, so the fields and text move to the next level. The
 * increment fields are shared by all skills, and setting skillAuswahl in the same method that
 * fills them keeps the selection and its increments in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeSkillsMage: MonoBehaviour
{
    /// <summary>
    /// Public UI Text targets; Start writes to all four, so each must be assigned before it runs.
    /// </summary>
    public Text skillText, skillDescr, statText, lvlText;
    /// <summary>
    /// Values shown in the description: the skill's total bonus after the next upgrade, or the
    /// final total once the skill is at its cap. The same fields serve every skill, so chanceToSlow
    /// and burnTime also carry freeze chance, burn percentage and Blizzard duration.
    /// </summary>
    int skillLevel,intDMG,intATK; float intMoveSpd,intLIFE; int intCD, intDmgReduce; float chanceToSlow, burnTime, slowEffect;
    /// <summary>
    /// Increments the next upgradeSkill call adds to GameInformation; each mageSkillN overwrites
    /// only the ones its own skill uses.
    /// </summary>
    int addskillLevel, addintDMG, addintATK; float addintMoveSpd, addintLIFE; int addintCD, addintDmgReduce; float addchanceToSlow, addburnTime, addslowEffect;
    /// <summary>
    /// Selected skill, 1 to 7. It is 0 after Start, which matches no case in upgradeSkill, so no
    /// point is spent until a mageSkillN method has run.
    /// </summary>
    int skillAuswahl;

    // Use this for initialization
    void Start()
    {
        skillAuswahl = 0;
        lvlText.text = "Level:\n" + GameInformation.PlayerLevel;
        showStatpoints();
        // The description stays empty until a skill is selected.
        skillText.text = string.Empty;
        skillDescr.text = string.Empty;
    }

    /// <summary>
    /// Shows the remaining skill points under the Statpoints label; zero or negative counts print
    /// as 0.
    /// </summary>
    void showStatpoints()
    {
        if ( GameInformation.PlayerSkillPoint > 0)
        {
            statText.text = "Statpoints:\n" + GameInformation.PlayerSkillPoint;
        }
        else
        {
            statText.text = "Statpoints:\n0";
        }
    }

    /// <summary>
    /// Spends one skill point on the selected skill if a point is left and the skill is below its
    /// cap: 5 for skills 1 to 5, 10 for skills 6 and 7. It adds the stored increments, then calls
    /// the skill's select method, so the next increments and the text match the new level. With no
    /// selection or at the cap, nothing changes except the point display.
    /// </summary>
    public void upgradeSkill()
    {
        if (GameInformation.PlayerSkillPoint >= 1)
        {
            switch (skillAuswahl)
            {
                case 1:
                    if (GameInformation.Skill1 < 5)
                    {
                        GameInformation.Skill1++;
                        // These increments were set by mageSkill1 for the current level, so this
                        // adds exactly the step between the shown total and the present one.
                        GameInformation.PlayerPercentageDamageBonus += addintDMG;
                        GameInformation.AtkSpeed += addintATK;
                        GameInformation.MoveSpeed += addintMoveSpd;
                        GameInformation.PlayerSkillPoint--;
                        // Refreshes the fields for the new level. Without it, a second click at
                        // level 1 would add the first step's 15 again instead of 5.
                        mageSkill1();
                    }
                    break;
                case 2:
                    if (GameInformation.Skill2 < 5)
                    {
                        GameInformation.Skill2++;
                        GameInformation.ChanceToSlowEnemy += addchanceToSlow;
                        GameInformation.IceDamagePercentage += addintDMG;
                        GameInformation.PlayerSkillPoint--;
                        mageSkill2();
                    }
                    break;
                case 3:
                    if (GameInformation.Skill3 < 5)
                    {
                        GameInformation.Skill3++;
                        // The flag is set at every level, but only the first point changes it;
                        // later points raise FireballDmg.
                        GameInformation.Fireball = true;
                        GameInformation.FireballDmg += addintDMG;
                        GameInformation.PlayerSkillPoint--;
                        mageSkill3();
                    }
                    break;
                case 4:
                    if (GameInformation.Skill4 < 5)
                    {
                        GameInformation.Skill4++;
                        GameInformation.Burn = true;
                        GameInformation.BurnDmg += addintDMG;
                        GameInformation.BurnTime += addburnTime;
                        GameInformation.PlayerSkillPoint--;
                        mageSkill4();
                    }
                    break;
                case 5:
                    if (GameInformation.Skill5 < 5)
                    {
                        GameInformation.Skill5++;
                        GameInformation.Blizzard = true;
                        GameInformation.BlizzardDmg += addintDMG;
                        // Blizzard duration reuses addburnTime, which mageSkill5 fills with the
                        // duration step.
                        GameInformation.BlizzardTime += addburnTime;
                        // Only the first point adds slow, because mageSkill5 sets addslowEffect to
                        // 50 at level 0 and to 0 afterwards.
                        GameInformation.BlizzardSlowEffect += addslowEffect;
                        GameInformation.PlayerSkillPoint--;
                        mageSkill5();
                    }
                    break;
                case 6:
                    if (GameInformation.Skill6 < 10)
                    {
                        GameInformation.Skill6++;
                        GameInformation.IceDamagePercentage += addintDMG;
                        // Freeze chance arrives through addchanceToSlow, which mageSkill6 sets to
                        // 2 per level.
                        GameInformation.ChanceToFreezeEnemy += addchanceToSlow;
                        GameInformation.PlayerSkillPoint--;
                        mageSkill6();
                    }
                    break;
                case 7:
                    if (GameInformation.Skill7 < 10)
                    {
                        GameInformation.Skill7++;
                        GameInformation.FireDmgPercentage += addintDMG;
                        // Burn damage percentage arrives through addchanceToSlow, which mageSkill7
                        // sets to 5 per level.
                        GameInformation.BurnPercentageDamage += addchanceToSlow;
                        GameInformation.PlayerSkillPoint--;
                        mageSkill7();
                    }
                    break;
            }
        }
        // Runs whether or not a point was spent, so the displayed count stays current.
        showStatpoints();
    }

    /// <summary>
    /// Selects Magic Mastery and loads its values for the current level. Each case shows the total
    /// after the next point. Damage totals run 15, 20, 25, 30, 35, so at level 2 the text reads
    /// +25% while addintDMG is 5.
    /// </summary>
    public void mageSkill1()
    {
        skillAuswahl = 1;
        switch (GameInformation.Skill1)
        {
            case 0:
                intDMG = 15; intATK = 5; intMoveSpd = 1f;
                addintDMG = 15; addintATK = 5; addintMoveSpd = 1f;
                break;
            case 1:
                intDMG = 20; intATK = 10; intMoveSpd = 2f;
                addintDMG = 5; addintATK = 5; addintMoveSpd = 1f;
                break;
            case 2:
                intDMG = 25; intATK = 15; intMoveSpd = 3f;
                addintDMG = 5; addintATK = 5; addintMoveSpd = 1f;
                break;
            case 3:
                intDMG = 30; intATK = 20; intMoveSpd = 4f;
                addintDMG = 5; addintATK = 5; addintMoveSpd = 1f;
                break;
            case 4:
                intDMG = 35; intATK = 25; intMoveSpd = 5f;
                addintDMG = 5; addintATK = 5; addintMoveSpd = 1f;
                break;
            // At the cap, the shown values are the final totals; upgradeSkill refuses further
            // points, so these increments are not applied.
            case 5:
                intDMG = 35; intATK = 25; intMoveSpd = 5f;
                addintDMG = 5; addintATK = 5; addintMoveSpd = 1f;
                break;
        }
        skillText.text = "Magic Mastery";
        skillDescr.text = "  Level " + GameInformation.Skill1 + "/5\n  +" + intDMG + "% Damage\n  +" + intATK + "% Attack Speed\n  +" + intMoveSpd + " Movespeed";
    }

    /// <summary>
    /// Selects IceBolt. The first point adds 120% ice damage and a 15% chance, and each later point
    /// adds 20% and 5%. Totals therefore run from 120 to 200 and from 15 to 35 over five levels.
    /// </summary>
    public void mageSkill2()
    {
        skillAuswahl = 2;
        switch (GameInformation.Skill2)
        {
            case 0:
                intDMG = 120; chanceToSlow = 15;
                addintDMG = 120; addchanceToSlow = 15;
                break;
            case 1:
                intDMG = 140; chanceToSlow = 20;
                addintDMG = 20; addchanceToSlow = 5;
                break;
            case 2:
                intDMG = 160; chanceToSlow = 25;
                addintDMG = 20; addchanceToSlow = 5;
                break;
            case 3:
                intDMG = 180; chanceToSlow = 30;
                addintDMG = 20; addchanceToSlow = 5;
                break;
            case 4:
                intDMG = 200; chanceToSlow = 35;
                addintDMG = 20; addchanceToSlow = 5;
                break;
            case 5:
                intDMG = 200; chanceToSlow = 35;
                addintDMG = 20; addchanceToSlow = 5;
                break;
        }
        skillText.text = "IceBolt";
        skillDescr.text = "  Level " + GameInformation.Skill2 + "/5\n  +" + intDMG + "% Ice-Damage\n  + " + chanceToSlow + "% to autocast an Icebolt \n     on Attack";
    }
    /// <summary>
    /// Selects Fireball. Damage totals are 100, 120, 140, 160, then 185, because the last step is
    /// 25 instead of 20. The burn line in the text is fixed and does not change with level.
    /// </summary>
    public void mageSkill3()
    {
        skillAuswahl = 3;
        switch (GameInformation.Skill3)
        {
            case 0:
                intDMG = 100;
                addintDMG = 100;
                break;
            case 1:
                intDMG = 120;
                addintDMG = 20;
                break;
            case 2:
                intDMG = 140;
                addintDMG = 20;
                break;
            case 3:
                intDMG = 160;
                addintDMG = 20;
                break;
            case 4:
                intDMG = 185;
                addintDMG = 25;
                break;
            case 5:
                intDMG = 185;
                addintDMG = 25;
                break;
        }
        skillText.text = "Fireball";
        skillDescr.text = " Level " + GameInformation.Skill3 + "/5\n  +" + intDMG + "% Damage\n  + AOE Damage\n  + Enemies burn for 10% Dmg/s\n     Burning lasts 5 seconds.";
    }
    /// <summary>
    /// Selects Burn. Damage starts at 60 and rises by 10 per point; burn time starts at 5 seconds
    /// and rises by 0.5, reaching 100 and 7 at level 5.
    /// </summary>
    public void mageSkill4()
    {
        skillAuswahl = 4;
        switch (GameInformation.Skill4)
        {
            case 0:
                intDMG = 60; burnTime = 5f;
                addintDMG = 60; addburnTime = 5f;
                break;
            case 1:
                intDMG = 70; burnTime = 5.5f;
                addintDMG = 10; addburnTime = 0.5f;
                break;
            case 2:
                intDMG = 80; burnTime = 6f;
                addintDMG = 10; addburnTime = 0.5f;
                break;
            case 3:
                intDMG = 90; burnTime = 6.5f;
                addintDMG = 10; addburnTime = 0.5f;
                break;
            case 4:
                intDMG = 100; burnTime = 7f;
                addintDMG = 10; addburnTime = 0.5f;
                break;
            case 5:
                intDMG = 100; burnTime = 7f;
                addintDMG = 10; addburnTime = 0.5f;
                break;
        }
        skillText.text = "Burn";
        skillDescr.text = "  Level " + GameInformation.Skill4 + "/5\n  Burns a single enemy\n  +" + intDMG+ " % Damage\n  +" + burnTime+ " Burning time";
    }
    /// <summary>
    /// Selects Blizzard. Here burnTime holds the Blizzard duration, 5 to 7 seconds. slowEffect
    /// stays at 50, because only the first point adds slow.
    /// </summary>
    public void mageSkill5()
    {
        skillAuswahl = 5;
        switch (GameInformation.Skill5)
        {
            case 0:
                intDMG = 100; slowEffect = 50f; burnTime = 5f;
                addintDMG = 100; addslowEffect = 50f; addburnTime = 5f;
                break;
            case 1:
                intDMG = 120; slowEffect = 50f; burnTime = 5.5f;
                addintDMG = 20; addslowEffect = 0f; addburnTime = 0.5f;
                break;
            case 2:
                intDMG = 140; slowEffect = 50f; burnTime = 6f;
                addintDMG = 20; addslowEffect = 0f; addburnTime = 0.5f;
                break;
            case 3:
                intDMG = 160; slowEffect = 50f; burnTime = 6.5f;
                addintDMG = 20; addslowEffect = 0f; addburnTime = 0.5f;
                break;
            case 4:
                intDMG = 185; slowEffect = 50f; burnTime = 7f;
                addintDMG = 25; addslowEffect = 0f; addburnTime = 0.5f;
                break;
            case 5:
                intDMG = 185; slowEffect = 50f; burnTime = 7f;
                addintDMG = 25; addslowEffect = 0f; addburnTime = 0.5f;
                break;
        }
        skillText.text = "Blizzard";
        skillDescr.text = "  Level " + GameInformation.Skill5 + "/5\n  Casts Blizzard around target\n  +" + intDMG + "% Damage\n  +" + slowEffect + "% Slow Effect\n  +" + burnTime + "seconds Duration\n";
    }
    /// <summary>
    /// Selects Ice Mastery, capped at 10. Each point adds 5% ice damage (15% for the first) and 2%
    /// freeze chance, held in chanceToSlow. This gives 60% and 20% at level 10.
    /// </summary>
    public void mageSkill6()
    {
        skillAuswahl = 6;
        switch (GameInformation.Skill6)
        {
            case 0:
                intDMG = 15; chanceToSlow = 2;
                addintDMG = 15; addchanceToSlow = 2;
                break;
            case 1:
                intDMG = 20; chanceToSlow = 4;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 2:
                intDMG = 25; chanceToSlow = 6;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 3:
                intDMG = 30; chanceToSlow = 8;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 4:
                intDMG = 35; chanceToSlow = 10;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 5:
                intDMG = 40; chanceToSlow = 12;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 6:
                intDMG = 45; chanceToSlow = 14;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 7:
                intDMG = 50; chanceToSlow = 16;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 8:
                intDMG = 55; chanceToSlow = 18;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 9:
                intDMG = 60; chanceToSlow = 20;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            // Level 10 is the cap, so this case repeats level 9's display, which already equals
            // the final totals.
            case 10:
                intDMG = 60; chanceToSlow = 20;
                addintDMG = 5; addchanceToSlow = 2;
                break;
            case 11:
                intDMG = 65; chanceToSlow = 22;
                addintDMG = 5; addchanceToSlow = 2;
                break;
        }
        skillText.text = "Ice Mastery";
        skillDescr.text = "  Level " + GameInformation.Skill6 + "/10\n  +" + intDMG + " % more Ice Damage\n  +" + chanceToSlow + "% to freeze Enemy";
    }
    /// <summary>
    /// Selects Fire Mastery, capped at 10. Here chanceToSlow holds the burn damage percentage: 5
    /// per point, reaching 50 at level 10. Fire damage follows the same 15-then-5 steps as Ice
    /// Mastery.
    /// </summary>
    public void mageSkill7()
    {
        skillAuswahl = 7;
        switch (GameInformation.Skill7)
        {
            case 0:
                intDMG = 15; chanceToSlow = 5;
                addintDMG = 15; addchanceToSlow = 5;
                break;
            case 1:
                intDMG = 20; chanceToSlow = 10;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 2:
                intDMG = 25; chanceToSlow = 15;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 3:
                intDMG = 30; chanceToSlow = 20;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 4:
                intDMG = 35; chanceToSlow = 25;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 5:
                intDMG = 40; chanceToSlow = 30;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 6:
                intDMG = 45; chanceToSlow = 35;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 7:
                intDMG = 50; chanceToSlow = 40;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 8:
                intDMG = 55; chanceToSlow = 45;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 9:
                intDMG = 60; chanceToSlow = 50;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 10:
                intDMG = 60; chanceToSlow = 50;
                addintDMG = 5; addchanceToSlow = 5;
                break;
            case 11:
                intDMG = 65; chanceToSlow = 55;
                addintDMG = 5; addchanceToSlow = 5;
                break;
        }
        skillText.text = "Fire Mastery";
        skillDescr.text = "  Level " + GameInformation.Skill7 + "/10\n  +" + intDMG + " % more Fire Damage\n  +" + chanceToSlow + "% burning Damage";
    }
}
