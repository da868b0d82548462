/*
 * Serves the level-select panel for levels 57 to 63. On start it colours each button whose level
 * GameInformation.LevelFinished has unlocked. Once 64 is reached it also activates an eighth
 * object. A startLevel method runs only when the same threshold holds; it then sets ActualLevel
 * and Multipler in GameInformation and loads scene build index 12.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl9 : MonoBehaviour
{
    /// <summary>
    /// Needs eight entries: buttons for levels 57 to 63 at 0 to 6, each with an Image, and the
    /// object shown at 64 at index 7.
    /// </summary>
    public GameObject[] levels;

    private void Start()
    {
        setColour();
        // Reaching 64, the level after this group's last, activates levels[7]; nothing here ever
        // deactivates it.
        if (GameInformation.LevelFinished >= 64)
        {
            levels[7].SetActive(true);
        }
    }

    private void setColour()
    {
        // Thresholds run 57 to 63 in button order and equal the start guards. Example:
        // LevelFinished 60 tints levels[0] to levels[3].
        if (GameInformation.LevelFinished >= 57)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 58)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 59)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 60)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 61)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 62)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 63)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Without level 57 unlocked the call has no effect; otherwise GameInformation is set before
    /// the scene load.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 57)
        {
            GameInformation.ActualLevel = 57;
            // Multipler goes up 0.25 per level, from 16.5 at level 57 to 18 at level 63.
            GameInformation.Multipler = 16.5f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 58)
        {
            GameInformation.ActualLevel = 58;
            GameInformation.Multipler = 16.75f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 59)
        {
            GameInformation.ActualLevel = 59;
            GameInformation.Multipler = 17f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 60)
        {
            GameInformation.ActualLevel = 60;
            GameInformation.Multipler = 17.25f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 61)
        {
            GameInformation.ActualLevel = 61;
            GameInformation.Multipler = 17.5f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 62)
        {
            GameInformation.ActualLevel = 62;
            GameInformation.Multipler = 17.75f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        if (GameInformation.LevelFinished >= 63)
        {
            GameInformation.ActualLevel = 63;
            GameInformation.Multipler = 18f;
            SceneManager.LoadScene(12);
        }
    }
}
