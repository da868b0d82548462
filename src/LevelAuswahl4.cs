/*
 * Runs the level-select screen for levels 22 to 28. Start tints each entry whose level
 * GameInformation.LevelFinished has reached and shows levels[7] once progress reaches 29. Each
 * startLevelN method checks the same threshold, records the level number and multiplier in
 * GameInformation, and then loads the scene at build index 12. Since the tint and the start check
 * share thresholds, an entry is green exactly when its level can be started.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl4 : MonoBehaviour
{
    /// <summary>
    /// Index i (0–6) corresponds to level i + 22. Index 7 is only switched on by Start, so the
    /// array must have at least eight elements.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // The reveal happens at 29, the threshold of the first level on LevelAuswahl5. It only
        // activates the entry and never hides it.
        if (GameInformation.LevelFinished >= 29)
        {
            levels[7].SetActive(true);
        }
    }

    void setColour()
    {
        // Each check stands alone, so every entry up to the current progress is tinted green with
        // alpha 115. For example, LevelFinished = 24 tints indices 0, 1 and 2, and each touched
        // element must carry an Image.
        if (GameInformation.LevelFinished >= 22)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 23)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 24)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 25)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 26)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 27)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 28)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// With LevelFinished below 22 the call does nothing. Multipliers follow 0.25 × level + 0.5, so
    /// level 22 gives 6 and level 25 gives 6.75.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 22)
        {
            GameInformation.ActualLevel = 22;
            GameInformation.Multipler = 6f;

            // The values are set before the load so that the scene at build index 12 can use them
            // when it starts.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 23)
        {
            GameInformation.ActualLevel = 23;
            GameInformation.Multipler = 6.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 24)
        {
            GameInformation.ActualLevel = 24;
            GameInformation.Multipler = 6.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 25)
        {
            GameInformation.ActualLevel = 25;
            GameInformation.Multipler = 6.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 26)
        {
            GameInformation.ActualLevel = 26;
            GameInformation.Multipler = 7f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 27)
        {
            GameInformation.ActualLevel = 27;
            GameInformation.Multipler = 7.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        // Uses the same threshold, 28, that tints levels[6].
        if (GameInformation.LevelFinished >= 28)
        {
            GameInformation.ActualLevel = 28;
            // 0.25 × 28 + 0.5 = 7.5. The series continues at 7.75 for level 29.
            GameInformation.Multipler = 7.5f;

            SceneManager.LoadScene(12);
        }
    }
}
