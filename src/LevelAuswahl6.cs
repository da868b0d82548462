/*
 * Runs the level-select screen for levels 36 to 42. Start tints each entry whose level
 * GameInformation.LevelFinished has reached and shows levels[7] once progress reaches 43. Each
 * startLevelN method checks that same threshold, stores the level number and multiplier in
 * GameInformation, and then loads the scene at build index 12. Because tinting and starting share
 * thresholds, an entry is green exactly when its level can be played from here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl6 : MonoBehaviour
{
    /// <summary>
    /// Index i (0–6) stands for level i + 36. Index 7 is only switched on by Start, so the array
    /// needs at least eight elements.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // The reveal comes at 43, one past the last level on this screen. Nothing here deactivates
        // it again.
        if (GameInformation.LevelFinished >= 43)
        {
            levels[7].SetActive(true);
        }
    }

    void setColour()
    {
        // Uses separate ifs rather than else-if, so every entry up to the current progress is
        // tinted green at alpha 115. For example, LevelFinished = 38 tints indices 0, 1 and 2, and
        // each touched element must have an Image.
        if (GameInformation.LevelFinished >= 36)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 37)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 38)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 39)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 40)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 41)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 42)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Below 36 the call does nothing. Multipliers follow 0.25 × level + 0.5, so level 36 gives 9.5
    /// and level 38 gives 10.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 36)
        {

            GameInformation.ActualLevel = 36;
            GameInformation.Multipler = 9.5f;

            // The values are written before the load so that the scene at build index 12 sees this
            // level and multiplier.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 37)
        {

            GameInformation.ActualLevel = 37;
            GameInformation.Multipler = 9.75f;


            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 38)
        {
            GameInformation.ActualLevel = 38;
            GameInformation.Multipler = 10f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 39)
        {
            GameInformation.ActualLevel = 39;
            GameInformation.Multipler = 10.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 40)
        {
            GameInformation.ActualLevel = 40;
            GameInformation.Multipler = 10.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 41)
        {
            GameInformation.ActualLevel = 41;
            GameInformation.Multipler = 10.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        // Uses the same threshold, 42, that tints levels[6] in setColour.
        if (GameInformation.LevelFinished >= 42)
        {
            GameInformation.ActualLevel = 42;
            // 0.25 × 42 + 0.5 = 11, the highest multiplier on this screen.
            GameInformation.Multipler = 11f;

            SceneManager.LoadScene(12);
        }
    }
}
