/*
 * Runs the level-select screen for levels 8 to 14. Start tints each entry whose level
 * GameInformation.LevelFinished has reached and shows levels[7] once progress reaches 15. Each
 * startLevelN method repeats that threshold check, writes the level number and multiplier into
 * GameInformation, and then loads the scene at build index 12. The tint and the start check share
 * a threshold, so a tinted entry is exactly one that can be started.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl2 : MonoBehaviour
{
    /// <summary>
    /// Index i (0–6) stands for level i + 8. Index 7 is only switched on by Start, so the array
    /// needs at least eight elements.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // The reveal happens at 15, the value at which LevelAuswahl3 lets its first level (15)
        // start. The call only activates and never deactivates.
        if (GameInformation.LevelFinished >= 15)
        {
            levels[7].SetActive(true);
        }
    }

    void setColour()
    {
        // Each check is independent, so all entries up to the current progress get the green tint
        // (alpha 115). For example, LevelFinished = 10 tints indices 0, 1 and 2, and every element
        // touched here needs an Image component.
        if (GameInformation.LevelFinished >= 8)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 9)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 10)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 11)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 12)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 13)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 14)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Below 8 the method does nothing. Multipliers follow 0.25 × level + 0.5, so level 8 gives 2.5
    /// and level 10 gives 3.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 8)
        {
            GameInformation.ActualLevel = 8;
            GameInformation.Multipler = 2.5f;

            // The values are set before LoadScene so the scene at build index 12 finds them. The
            // first screen loads index 9 instead.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 9)
        {
            GameInformation.ActualLevel = 9;
            GameInformation.Multipler = 2.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 10)
        {
            GameInformation.ActualLevel = 10;
            GameInformation.Multipler = 3f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 11)
        {
            GameInformation.ActualLevel = 11;
            GameInformation.Multipler = 3.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 12)
        {
            GameInformation.ActualLevel = 12;
            GameInformation.Multipler = 3.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 13)
        {
            GameInformation.ActualLevel = 13;
            GameInformation.Multipler = 3.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        // Uses the same threshold, 14, that tints levels[6] in setColour.
        if (GameInformation.LevelFinished >= 14)
        {
            GameInformation.ActualLevel = 14;
            // 0.25 × 14 + 0.5 = 4. LevelAuswahl3 continues the series at 4.25 for level 15.
            GameInformation.Multipler = 4f;

            SceneManager.LoadScene(12);
        }
    }
}
