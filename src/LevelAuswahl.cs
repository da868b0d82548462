/*
 * Runs the level-select screen for levels 1 to 7, using GameInformation.LevelFinished as the
 * progress value. On Start it tints every entry whose threshold has been reached, then shows two
 * more entries at higher thresholds. Each startLevelN method checks that same threshold, writes
 * the level number and its multiplier into GameInformation, and then loads the scene at build
 * index 9. Apart from the levels array, all state read or written here lives in GameInformation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl : MonoBehaviour
{
    /// <summary>
    /// Entries are assigned in the Inspector, and index i (0–6) belongs to level i + 1. The array
    /// needs at least nine elements, because Start also uses indices 7 and 8.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // Indices 7 and 8 are only ever switched on, never off, so any hidden starting state must
        // come from the scene. For example, LevelFinished = 10 shows index 7 but not index 8.
        if (GameInformation.LevelFinished >= 8)
        {
            levels[7].SetActive(true);
        }

        if(GameInformation.LevelFinished >= 15)
        {
            levels[8].SetActive(true);
        }
    }

    /// <summary>
    /// Uses separate ifs rather than else-if, so every entry up to the current progress gets the
    /// green tint (alpha 115 of 255). With LevelFinished = 3, indices 0, 1 and 2 are tinted and 3–6
    /// keep their scene colour. Each of the first seven elements must carry a UI Image.
    /// </summary>
    void setColour()
    {
        if (GameInformation.LevelFinished >= 1)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 2)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 3)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 4)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 5)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 6)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 7)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// This is the only starter without a LevelFinished check, so level 1 starts even at progress
    /// 0. Its multiplier of 1 is the base of the series.
    /// </summary>
    public void startLevel1()
    {
        GameInformation.ActualLevel = 1;
        GameInformation.Multipler = 1f;

        // GameInformation is written before LoadScene, so the values are already set when the
        // loaded scene runs.
        SceneManager.LoadScene(9);
    }

    /// <summary>
    /// Runs only when LevelFinished has reached 2, the same threshold that tints levels[1]; below
    /// that the call does nothing. Multipliers follow 1 + 0.2 × (n − 1), so level 2 gives 1.2 and
    /// level 4 gives 1.6.
    /// </summary>
    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 2)
        {
            GameInformation.ActualLevel = 2;
            GameInformation.Multipler = 1.2f;

            SceneManager.LoadScene(9);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 3)
        {
            GameInformation.ActualLevel = 3;
            GameInformation.Multipler = 1.4f;

            SceneManager.LoadScene(9);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 4)
        {
            GameInformation.ActualLevel = 4;
            GameInformation.Multipler = 1.6f;

            SceneManager.LoadScene(9);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 5)
        {
            GameInformation.ActualLevel = 5;
            GameInformation.Multipler = 1.8f;

            SceneManager.LoadScene(9);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 6)
        {
            GameInformation.ActualLevel = 6;
            GameInformation.Multipler = 2f;

            SceneManager.LoadScene(9);
        }
    }

    /// <summary>
    /// This is the highest level on this screen: 1 + 0.2 × 6 = 2.2.
    /// </summary>
    public void startLevel7()
    {
        if (GameInformation.LevelFinished >= 7)
        {
            GameInformation.ActualLevel = 7;
            GameInformation.Multipler = 2.2f;

            SceneManager.LoadScene(9);
        }
    }
}
