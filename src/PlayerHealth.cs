/*
 * Tracks the player's life, regeneration, potion cooldown, experience bar and level-ups each
 * frame, reading and writing the static GameInformation values. Start derives max life from base
 * life plus the percent bonus and sets the potion heal from it. Update then regenerates life, runs
 * the death sequence once life drops below 1, and redraws the bars. getDmg and healthPotionUsed
 * only change actualLife, and the next Update shows the result. Experience becomes bar fill one
 * percent per frame, and a full bar calls levelUpCharacter.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerHealth : MonoBehaviour {
    public Text lvlAnzeige;
    public Image healthBar;
    public Image expBar;
    public Image healthCD;
    private Animator anim;
    public GameObject restartGameBtn;
    public GameObject deathScreen;
    private Image deathScreenImage;
    /// <summary>
    /// Counts frames since death and is used as the alpha of the red death overlay.
    /// </summary>
    private float verdunkelScreen;
    private float potionHeal;

    private float actualLife;
    private float maxLife;
    private int requiredXp;
    /// <summary>
    /// Set on the first death frame so the ad flag and the save and load run only once per death.
    /// </summary>
    private bool schalteWerbung;
    

    void Awake () {
    }

    // Use this for initialization
    void Start () {
        schalteWerbung = false;
        verdunkelScreen = 0;
        deathScreenImage = deathScreen.GetComponent<Image>();
        anim = GetComponent<Animator>();
        expBar.fillAmount = GameInformation.ExpFillAmount;
        requiredXp = GameInformation.RequiredXP;

        maxLife = GameInformation.Life;

        // Example: Life 200 with a 10 percent bonus gives (int)(200 * 1.1) = 220.
        if(GameInformation.LifePercentBonus > 0) {
            //Füge LifeBonus aus Fähigkeitspunkten hinzu
            maxLife = (int)(GameInformation.Life * (1 + (GameInformation.LifePercentBonus / 100f)));
        }
        actualLife = maxLife;
        // actualLife equals maxLife here, so a potion heals 40 percent of max life, e.g. 88 of
        // 220.
        potionHeal = actualLife/2.5f;
    }
	
	// Update is called once per frame
	void Update () {
        //Update Anzeige des Levels
        lvlAnzeige.text = "  Level: " + GameInformation.PlayerLevel;

        // The cooldown overlay empties over three seconds; healthPotionUsed refills it to 1 and
        // works only once it reaches 0.
        healthCD.fillAmount -= Time.deltaTime / 3;
        //Lebenregeneration
        if (actualLife > 1 && actualLife < maxLife) {
            actualLife += Time.deltaTime * GameInformation.LifeReg;
        }

        if (dieMethod()) {
            //Fügt die verdunkelung vom Screen hinzu wenn der Spieler getötet wird
            verdunkelScreen += 1;
            // Alpha rises by one per frame, so the screen reddens gradually.
            deathScreenImage.color = new Color32(255, 0, 0, (byte)verdunkelScreen);
            //Zeigt den Neustart-Button an
            if(verdunkelScreen >= 140){
                restartGameBtn.SetActive(true);
            }
            // From here on the overlay is held at full red.
            if (verdunkelScreen >= 245) {
                deathScreenImage.color = new Color32(255, 0, 0, 255);
            }
            anim.SetBool("idleBool", false);
            anim.SetBool("runBool", false);
            anim.SetTrigger("playerDie");
            gameObject.GetComponent<Movement>().enabled = false;

            if (!schalteWerbung) {
                GameInformation.getAdBool = true;
                SaveLoad.Save();
                SaveLoad.Load();
                schalteWerbung = true;
            }
            
        }

        showHealthbar();
        // True while more than one percent's worth of the required XP is banked.
        if (erhoeheExpBalken()) {
            showExpBar();
        }

    }

    public void FreezeAnim() {
        anim.speed = 0;
    }

    /// <summary>
    /// Clamps life to 0 on death so the health bar shows empty.
    /// </summary>
    private bool dieMethod() {
        if(actualLife < 1) {
            actualLife = 0;
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Warriors take 70 percent, truncated: 15 damage becomes 10.
    /// </summary>
    public void getDmg(int dmg) {
        if(GameInformation.CharacterClassName == "Warrior") {
            dmg = (int)(dmg * 0.7f);
        }
        actualLife -= dmg;
    }

    public void healthPotionUsed() {
        if (actualLife > 1 && healthCD.fillAmount == 0) {
            if (actualLife < maxLife) {
                actualLife += potionHeal;
            }
            if (actualLife > maxLife) {
                actualLife = maxLife;
            }
            healthCD.fillAmount = 1;
        }
    }

    private void showHealthbar() {
        healthBar.fillAmount = actualLife / maxLife;
    }

    private bool erhoeheExpBalken() {
        // Integer division: requiredXp 250 gives 2, the XP cost of one percent of the bar.
        float einProzent = requiredXp/100;
        if (GameInformation.CurrentXP > (int)einProzent) {
            return true;
        }else {
            return false;
        }
        
    }

    /// <summary>
    /// Runs at most once per frame, so the bar moves at most one percent per frame and that
    /// percent's XP is deducted.
    /// </summary>
    private void showExpBar() {
        expBar.fillAmount += 0.01f;
        GameInformation.ExpFillAmount = expBar.fillAmount;
        GameInformation.CurrentXP -= requiredXp/100;
        
        if(expBar.fillAmount == 1) {
            levelUpCharacter();
            expBar.fillAmount = 0;
            GameInformation.ExpFillAmount = 0;
        }
    }

    private void levelUpCharacter() {
        GameInformation.PlayerLevel++;
        // Required XP grows by a third: 300 becomes 400.
        float xpTotal = (requiredXp + requiredXp) / 1.5f;
        GameInformation.RequiredXP = (int)xpTotal;
        requiredXp = GameInformation.RequiredXP;
        if (GameInformation.CharacterClassName == "Warrior") {
            // Only the stored base life changes; maxLife in this component was computed in Start.
            GameInformation.Life += 50;
        }
        if(GameInformation.CharacterClassName == "Mage") {
            GameInformation.Life += 30;
        }
        GameInformation.CurrentXP = 0;
        GameInformation.PlayerStatPoint += 5;
        GameInformation.PlayerSkillPoint += 1;
    }
}
