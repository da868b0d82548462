/*
 * Runs the level-select screen for levels 64 to 70. On Start it tints each of the seven entries
 * whose level number GameInformation.LevelFinished has reached, and it shows levels[7] once
 * progress reaches 70. Each startLevelN method checks that same number, stores the level and its
 * multiplier in GameInformation, and then loads the scene at build index 12. One further public
 * method opens an external web page and does not touch any game state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl10 : MonoBehaviour
{
    /// <summary>
    /// Entries 0–6 map to levels 64–70 (index + 64). Index 7 is only ever switched on by Start, so
    /// the array needs at least eight elements.
    /// </summary>
    public GameObject[] levels;

    // Start is called before the first frame update
    void Start()
    {
        setColour();

        // On this screen the extra entry appears at 70, the same value that unlocks the seventh
        // level here, so it shows at the same moment levels[6] is tinted.
        if (GameInformation.LevelFinished >= 70)
        {
            levels[7].SetActive(true);
        }
    }

    void setColour()
    {
        // Uses separate ifs rather than else-if, so all entries up to the current progress are
        // tinted green at alpha 115 of 255. For example, LevelFinished = 66 tints indices 0, 1 and
        // 2, and the rest keep their scene colour.
        if (GameInformation.LevelFinished >= 64)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 65)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 66)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 67)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 68)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 69)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }

        if (GameInformation.LevelFinished >= 70)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Passes a fixed address to Application.OpenURL; no GameInformation value is read or changed.
    /// </summary>
    public void openURLPatreon()
    {
        Application.OpenURL("http://patreon.com/ExampleStudio");
    }

    /// <summary>
    /// Nothing happens while LevelFinished is below 64. Multipliers on this screen follow 0.25 ×
    /// level + 2.25, so level 64 gives 18.25 and level 67 gives 19.
    /// </summary>
    public void startLevel1()
    {

        if (GameInformation.LevelFinished >= 64)
        {
            GameInformation.ActualLevel = 64;
            GameInformation.Multipler = 18.25f;

            // The values are written before the load so they are in place when the scene at build
            // index 12 starts. Every screen from level 8 upward loads this same index.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 65)
        {
            GameInformation.ActualLevel = 65;
            GameInformation.Multipler = 18.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 66)
        {
            GameInformation.ActualLevel = 66;
            GameInformation.Multipler = 18.75f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 67)
        {
            GameInformation.ActualLevel = 67;
            GameInformation.Multipler = 19f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 68)
        {
            GameInformation.ActualLevel = 68;
            GameInformation.Multipler = 19.25f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 69)
        {
            GameInformation.ActualLevel = 69;
            GameInformation.Multipler = 19.5f;

            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        // Uses the same threshold as the tint of levels[6] and the reveal of levels[7] in Start.
        if (GameInformation.LevelFinished >= 70)
        {
            GameInformation.ActualLevel = 70;
            // This is the top of the 0.25 step: 0.25 × 70 + 2.25 = 19.75.
            GameInformation.Multipler = 19.75f;

            SceneManager.LoadScene(12);
        }
    }
}
