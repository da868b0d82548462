/*
 * Runs the level-select screen for levels 15 to 21. Start tints each entry whose level
 * GameInformation.LevelFinished has reached, then shows levels[7] once progress reaches 22. Each
 * startLevelN method checks that same threshold, stores the level number and multiplier in
 * GameInformation, and then loads the scene at build index 12. Because the tint and the start
 * check use identical numbers, the green entries are exactly the ones that start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl3 : MonoBehaviour
{
    /// <summary>
    /// Index i (0–6) represents level i + 15. Index 7 is only ever activated by Start, so the array
    /// must hold at least eight elements.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // The reveal happens at 22, which is where LevelAuswahl4 lets its first level start.
        // Nothing here hides the entry again.
        if (GameInformation.LevelFinished >= 22)
        {
            levels[7].SetActive(true);
        }
    }

    void setColour()
    {
        // Uses independent ifs rather than else-if, so everything up to the current progress is
        // tinted green at alpha 115. For example, LevelFinished = 17 tints indices 0, 1 and 2, and
        // each touched element needs an Image.
        if (GameInformation.LevelFinished >= 15)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 16)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 17)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 18)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 19)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 20)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 21)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Does nothing while LevelFinished is below 15. Multipliers follow 0.25 × level + 0.5, so
    /// level 15 gives 4.25 and level 18 gives 5.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 15)
        {
            GameInformation.ActualLevel = 15;
            GameInformation.Multipler = 4.25f;

            // GameInformation is written first so the values exist when the scene at build index
            // 12 starts.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 16)
        {
            GameInformation.ActualLevel = 16;
            GameInformation.Multipler = 4.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 17)
        {
            GameInformation.ActualLevel = 17;
            GameInformation.Multipler = 4.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 18)
        {
            GameInformation.ActualLevel = 18;
            GameInformation.Multipler = 5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 19)
        {
            GameInformation.ActualLevel = 19;
            GameInformation.Multipler = 5.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 20)
        {
            GameInformation.ActualLevel = 20;
            GameInformation.Multipler = 5.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        // This threshold, 21, matches the tint of levels[6].
        if (GameInformation.LevelFinished >= 21)
        {
            GameInformation.ActualLevel = 21;
            // 0.25 × 21 + 0.5 = 5.75. The next screen's first level, 22, uses 6.
            GameInformation.Multipler = 5.75f;

            SceneManager.LoadScene(12);
        }
    }
}
