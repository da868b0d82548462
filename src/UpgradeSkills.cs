using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Skill tree screen: a warriorSkillN method selects a skill and loads its display values and
/// next-level increments, and upgradeSkill spends a point on the selected skill.
/// </summary>
public class UpgradeSkills : MonoBehaviour {

    public Text skillText;
    public Text skillDescr;
    public Text statText;
    public Text lvlText;
    //Integer Variablen
    private int skillLevel, intDMG, intATK, intCD, intDmgReduce, addskillLevel, addintDMG, addintATK, addintCD, addintDmgReduce, skillAuswahl;
    //Float Variablen
    private float intLIFEREG, intLIFE, addintLIFEREG, addintLIFE;
    // Use this for initialization
    void Start () {
        // 0 means no skill is selected, so upgradeSkill does nothing until a skill button has been
        // pressed.
        skillAuswahl = 0;
        lvlText.text = "Level:\n" + GameInformation.PlayerLevel;
        showStatpoints();
        skillText.text = "";
        skillDescr.text = "";
    }

    void showStatpoints() {
        // Never shows a negative count.
        if (GameInformation.PlayerSkillPoint > 0) {
            statText.text = "Statpoints:\n" + GameInformation.PlayerSkillPoint;
        } else {
            statText.text = "Statpoints:\n" + 0;
        }
    }

    public void upgradeSkill() {
        // The point is only taken inside a case whose level cap is not reached, so a maxed or
        // unselected skill costs nothing.
        if(GameInformation.PlayerSkillPoint >= 1) {
            switch (skillAuswahl) {
            case 1://Skill 1 Level ausgelesen

                if(GameInformation.Skill1 < 5) {
                    GameInformation.Skill1++; //Für jeden Punkt in den einzelnen Skill wird der immer gleiche Wert hinzugefügt Base Melee Mastery + 15 %dmg + 5% Atk Speed + 0.5 % Life/s
                    // Adds the increment loaded by the last warriorSkill1 call, so that call must
                    // come before the upgrade.
                    GameInformation.PlayerPercentageDamageBonus += addintDMG;//Aufgenommener +15% Damage wird hinzugefügt
                    GameInformation.AtkSpeed += addintATK;//Aufgenommener +5% Angriffsspeed wird hinzugefügt
                    GameInformation.LifeReg += addintLIFEREG;//Aufgenommener +0.5% Life wird hinzugefügt
                    GameInformation.PlayerSkillPoint --;//Der aus der Methode heraus aufgerufene Skillpunkt wird um jeweils 1 verringert
                    // Calling the skill method again loads the increments for the new level and
                    // refreshes the text, so the next upgrade adds the right amount.
                    warriorSkill1();
                }
                break;
            case 2:

                if (GameInformation.Skill2 < 5) {
                    GameInformation.Skill2++;
                    // Any level above 0 turns the skill on; the flag is set again on each upgrade.
                    GameInformation.MightyChop = true;
                    GameInformation.MightyChopDmg += addintDMG;
                    GameInformation.PlayerSkillPoint--;
                    warriorSkill2();
                }
                break;
            case 3: //Skill 3 Level ausgelesen
                if (GameInformation.Skill3 < 5) {
                    GameInformation.Skill3++;//Der aus der Methode heraus aufgerufene Skill wird um jeweils 1 erhöht
                    GameInformation.CleaveDmg += addintDMG;
                    GameInformation.PlayerSkillPoint--;//Der aus der Methode heraus aufgerufene Skillpunkt wird um jeweils 1 verringert
                    warriorSkill3();
                }
                
                break;
            case 4://Skill 4 Level ausgelesen
                if (GameInformation.Skill4 < 5) {
                    GameInformation.Skill4++;//Der aus der Methode heraus aufgerufene Skill wird um jeweils 1 erhöht
                    GameInformation.Berserk = true;
                    GameInformation.BerserkDmg += addintDMG;
                    GameInformation.PlayerSkillPoint--;//Der aus der Methode heraus aufgerufene Skillpunkt wird um jeweils 1 verringert
                    warriorSkill4();
                }
                
                break;
            case 5: //Skill 5 Level ausgelesen
                if (GameInformation.Skill5 < 5) {
                    GameInformation.Skill5++;//Der aus der Methode heraus aufgerufene Skill wird um jeweils 1 erhöht
                    GameInformation.Whirl = true;
                    GameInformation.WhirlDmg += addintDMG;
                    GameInformation.WhirlAtk += addintATK;
                    GameInformation.PlayerSkillPoint--;//Der aus der Methode heraus aufgerufene Skillpunkt wird um jeweils 1 verringert
                    warriorSkill5();
                }
                
                break;
            case 6: //Skill 6 Level ausgelesen
                // Steel Skin is capped at 10 levels, the others at 5.
                if (GameInformation.Skill6 < 10) {
                    GameInformation.Skill6++; //Für jeden Punkt in den einzelnen Skill wird der immer gleiche Wert hinzugefügt Steel Skin + 2 DmgReduce + 4 %Health
                    GameInformation.DamageReduce += addintDmgReduce;//Aufgenommener +2 DmgReduce wird hinzugefügt
                    // LifePercentBonus is read by PlayerHealth only in Start, so the extra life
                    // shows after the next scene load.
                    GameInformation.LifePercentBonus += addintLIFE;//Aufgenommener +4% Health wird hinzugefügt
                    GameInformation.PlayerSkillPoint--;//Der aus der Methode heraus aufgerufene Skillpunkt wird um jeweils 1 verringert
                    warriorSkill6();
                }
                
                break;
            }
        }

        showStatpoints();
    }

    public void warriorSkill1() {  //Base Melee Mastery
        skillAuswahl = 1;
        // Each case holds the totals shown at the level after the next upgrade; the top case only
        // serves display at the cap.
        switch (GameInformation.Skill1) {
        // Level 0: the first point grants the full base value, e.g. +15% damage, and later points
        // add smaller steps.
        case 0:
            intDMG = 15; //%DMG wird immer diese Prozentzahl erhöht
            intATK = 5; //AtkSpeed wird immer diese Prozentzahl erhöht
            intLIFEREG = 0.5f;//LifeReg wird immer diese Prozentzahl erhöht
            addintDMG = 15;//+ x % Schaden wenn ausgegeben wird
            addintATK = 5; //+ x % AttackSpeed wenn ausgeben wird
            addintLIFEREG = 0.5f;//+ x % LifeReg wenn ausgeben wird
            break;
        // After level 1 the step is +5% damage, so the total grows 15, 20, 25, 30, 35.
        case 1:
                intDMG = 20;
                intATK = 10;
                intLIFEREG = 0.75f;
                addintDMG = 5;
                addintATK = 5;
                addintLIFEREG = 0.25f;
                break;
        case 2:
                intDMG = 25;
                intATK = 15;
                intLIFEREG = 1f;
                addintDMG = 5;
                addintATK = 5;
                addintLIFEREG = 0.25f;
                break;
        case 3:
                intDMG = 30;
                intATK = 20;
                intLIFEREG = 1.25f;
                addintDMG = 5;
                addintATK = 5;
                addintLIFEREG = 0.25f;
                break;
        case 4:
                intDMG = 35;
                intATK = 25;
                intLIFEREG = 1.5f;
                addintDMG = 5;
                addintATK = 5;
                addintLIFEREG = 0.25f;
                break;
        case 5:
                intDMG = 35;
                intATK = 25;
                intLIFEREG = 1.5f;
                addintDMG = 5;
                addintATK = 5;
                addintLIFEREG = 0.25f;
                break;
        }
        skillText.text = "Base Melee Mastery";//Bezeichnung des Skills
        skillDescr.text = "  Level " + GameInformation.Skill1 + "/5\n  +" + intDMG + "% Damage\n  +" + intATK + "% Attack Speed\n  +" + intLIFEREG+ "% LifeReg"; //Beschreibungsstil des Skills
    }

    public void warriorSkill2() {
        skillAuswahl = 2;
        switch (GameInformation.Skill2) {
            case 0: 
                // The first point grants 200%, later points 30% each, so totals run 200, 230, 260,
                // 290, 320.
                intDMG = 200;
                intCD = 2;
                addintDMG = 200;
                addintCD = 2;
                break;
            case 1:
                intDMG = 230;
                intCD = 2;
                addintDMG = 30;
                addintCD = 2;
                break;
            case 2:
                intDMG = 260;
                intCD = 2;
                addintDMG = 30;
                addintCD = 2;
                break;
            case 3:
                intDMG = 290;
                intCD = 2;
                addintDMG = 30;
                addintCD = 2;
                break;
            case 4:
                intDMG = 320;
                intCD = 2;
                addintDMG = 30;
                addintCD = 2;
                break;
            case 5:
                intDMG = 320;
                intCD = 2;
                addintDMG = 30;
                addintCD = 2;
                break;
        }
        skillText.text = "Mighty Chop"; //Bezeichnung des Skills
        skillDescr.text = "  Level " + GameInformation.Skill2 + "/5\n  +" + intDMG + "% Damage\n    Cooldown: " + intCD;
    }

    public void warriorSkill3() { //Cleave
        skillAuswahl = 3;
        switch (GameInformation.Skill3) {
        case 0:
                // Totals run 100, 120, 140, 160, 185 with the last step of 25.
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
        skillText.text = "Cleave"; //Bezeichnung des Skills
        skillDescr.text = " Level " + GameInformation.Skill3 + "/5\n  +" + intDMG + "% Damage";
    }

    public void warriorSkill4() { //Berserk
        skillAuswahl = 4;
        switch (GameInformation.Skill4) {
        case 0:
                intDMG = 100;                   //Für 1. Level
                // Attack speed is added in full at every level, so Berserk's speed bonus is not
                // kept in GameInformation by upgrades.
                intATK = 250;
                addintDMG = 100;
                addintATK = 250;
                break;
        case 1:
                intDMG = 120;                   //Für 2. Level 
                intATK = 250;
                addintDMG = 20;
                addintATK = 250;
                break;
        case 2:
                intDMG = 145;                   //Für 3. Level
                intATK = 250;
                addintDMG = 25;
                addintATK = 250;
                break;
        case 3:
                intDMG = 180;                       //Für 4. Level
                intATK = 250;
                addintDMG = 35;
                addintATK = 250;
                break;
        case 4:
                intDMG = 225;                      //Für 5. Level
                intATK = 250;
                addintDMG = 45;
                addintATK = 250;
                break;
        case 5:
                intDMG = 225;
                intATK = 250;
                addintDMG = 45;
                addintATK = 250;
                break;
         }
         skillText.text = "Berserk"; //Bezeichnung des Skills 
         skillDescr.text = "  Level " + GameInformation.Skill4 + "/5\n  5 Attacks in a row\n  +" + intATK + " Attack Speed\n   " +  intDMG + "% Damage";
    }

     public  void warriorSkill5() {
        skillAuswahl = 5;
        switch (GameInformation.Skill5) {
        case 0:
                // Damage runs 70, 75, 80, 85, 100; the last step is 15.
                intDMG = 70;
                intATK = 5;
                addintDMG = 70;
                addintATK = 5;
                break;
        case 1:
                intDMG = 75;
                intATK = 10;
                addintDMG = 5;
                addintATK = 5;
                break;
        case 2:
                intDMG = 80;
                intATK = 15;
                addintDMG = 5;
                addintATK = 5;
                break;
        case 3:
                intDMG = 85;
                intATK = 20;
                addintDMG = 5;
                addintATK = 5;
                break;
        case 4:
                intDMG = 100;
                intATK = 25;
                addintDMG = 15;
                addintATK = 5;
                break;
        case 5:
                intDMG = 100;
                intATK = 25;
                addintDMG = 15;
                addintATK = 5;
                break;
        }
        skillText.text = "Whirl";                                                                      //Bezeichnung des Skills
        skillDescr.text = "  Level " + GameInformation.Skill5 + "/5\n  +" + intDMG + "% Damage\n  +" + intATK + "% Attack Speed";       //Beschreibungsstil des Skills
    }

    public void warriorSkill6() {  //Steel Skin
        skillAuswahl = 6;
        switch (GameInformation.Skill6) {
        case 0:
                // First point gives +2 reduction and +4% life, then +1 and +0.5% per level, e.g.
                // level 10 reaches 11 and 8.5%.
                intDmgReduce = 2; //DmgReduce wird immer diese Prozentzahl erhöht
                intLIFE = 4f;   //Life wird immer diese Prozentzahl erhöht
                addintDmgReduce = 2;    //+ x % DmgReduce wenn ausgegeben wird
                addintLIFE = 4f;    //+ x % Life wenn ausgeben wird
                break;
        case 1:
                intDmgReduce = 3;
                intLIFE = 4.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 2:
                intDmgReduce = 4;
                intLIFE = 5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 3:
                intDmgReduce = 5;
                intLIFE = 5.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 4:
                intDmgReduce = 6;
                intLIFE = 6f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 5:
                intDmgReduce = 7;
                intLIFE = 6.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 6:
                intDmgReduce = 8;
                intLIFE = 7f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 7:
                intDmgReduce = 9;
                intLIFE = 7.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 8:
                intDmgReduce = 10;
                intLIFE = 8f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 9:
                intDmgReduce = 11;
                intLIFE = 8.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        case 10:
                intDmgReduce = 11;
                intLIFE = 8.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
        // Shown only after level 10 if the cap is raised; it cannot be reached under the current
        // cap of 10.
        case 11:
                intDmgReduce = 12;
                intLIFE = 9.5f;
                addintDmgReduce = 1;
                addintLIFE = 0.5f;
                break;
         }
         skillText.text = "Steel Skin";//Bezeichnung des Skills 
         skillDescr.text = "  Level " + GameInformation.Skill6 + "/10\n  +" + intDmgReduce + " DmgReduce\n  +" + intLIFE + "% Life"; //Beschreibungsstil des Skills
    }
}
