/*
 * Runs the level-select screen for levels 29 to 35. Start tints each entry whose level
 * GameInformation.LevelFinished has reached and shows levels[7] once progress reaches 36. Each
 * startLevelN method checks the same threshold, writes the level number and multiplier into
 * GameInformation, and then loads the scene at build index 12. Tint and start checks use identical
 * thresholds, so the green entries are the startable ones.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl5 : MonoBehaviour
{
    /// <summary>
    /// Index i (0–6) maps to level i + 29. Index 7 is only activated by Start, so at least eight
    /// elements are required.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // The reveal happens at 36, where LevelAuswahl6 lets its first level start. This code only
        // ever switches the entry on.
        if (GameInformation.LevelFinished >= 36)
        {
            levels[7].SetActive(true);
        }
    }

    void setColour()
    {
        // Uses independent ifs, so all entries up to the current progress turn green at alpha 115.
        // For example, LevelFinished = 31 tints indices 0, 1 and 2, and each touched element needs
        // an Image component.
        if (GameInformation.LevelFinished >= 29)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 30)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 31)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 32)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 33)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 34)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 35)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Does nothing while LevelFinished is below 29. Multipliers follow 0.25 × level + 0.5, so
    /// level 29 gives 7.75 and level 32 gives 8.5.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 29)
        {
            GameInformation.ActualLevel = 29;
            GameInformation.Multipler = 7.75f;

            // GameInformation is filled in first so the scene at build index 12 starts with the
            // chosen level and multiplier.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 30)
        {
            GameInformation.ActualLevel = 30;
            GameInformation.Multipler = 8f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 31)
        {
            GameInformation.ActualLevel = 31;
            GameInformation.Multipler = 8.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 32)
        {
            GameInformation.ActualLevel = 32;
            GameInformation.Multipler = 8.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 33)
        {
            GameInformation.ActualLevel = 33;
            GameInformation.Multipler = 8.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 34)
        {
            GameInformation.ActualLevel = 34;
            GameInformation.Multipler = 9f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        // Uses the same threshold, 35, that tints levels[6].
        if (GameInformation.LevelFinished >= 35)
        {
            GameInformation.ActualLevel = 35;
            // 0.25 × 35 + 0.5 = 9.25. The series continues at 9.5 for level 36.
            GameInformation.Multipler = 9.25f;

            SceneManager.LoadScene(12);
        }
    }
}
