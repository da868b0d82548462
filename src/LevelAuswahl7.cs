/*
 * Runs a level-select panel for levels 43 to 49. On start it tints the button of each level that
 * GameInformation.LevelFinished has already unlocked, and it reveals one more object once level 50
 * is reached. Each startLevel method checks the same unlock threshold as its button's tint. If the
 * level is unlocked, it writes the level number and its Multipler into GameInformation and then
 * loads scene build index 12.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl7 : MonoBehaviour
{
    /// <summary>
    /// Needs at least eight entries: 0 to 6 are the buttons for levels 43 to 49, each with an Image
    /// component, and 7 is only ever switched on.
    /// </summary>
    public GameObject[] levels;

    private void Start()
    {
        setColour();
        // Level 50 opens the next group, so reaching it shows levels[7]; below that, its active
        // state stays as the scene set it.
        if (GameInformation.LevelFinished >= 50)
        {
            levels[7].SetActive(true);
        }
    }

    private void setColour()
    {
        // Each threshold equals the guard of the startLevel method for the same button, so a
        // tinted button is exactly one that will start. Example: LevelFinished 45 tints levels[0]
        // to levels[2] and leaves levels[3] to levels[6] unchanged.
        if (GameInformation.LevelFinished >= 43)
        {
            // Color32 takes bytes, so an alpha of 115 is about 45 percent opaque.
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 44)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 45)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 46)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 47)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 48)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 49)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// A locked level makes the call do nothing, so a click on an untinted button has no effect.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 43)
        {
            GameInformation.ActualLevel = 43;
            // Multipler rises by 0.25 per level in this group, from 11.25 at level 43 to 12.75 at
            // level 49.
            GameInformation.Multipler = 11.25f;
            // Both GameInformation values are written before the load is requested, and every
            // button here loads the same scene index.
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 44)
        {
            GameInformation.ActualLevel = 44;
            GameInformation.Multipler = 11.5f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 45)
        {
            GameInformation.ActualLevel = 45;
            GameInformation.Multipler = 11.75f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 46)
        {
            GameInformation.ActualLevel = 46;
            GameInformation.Multipler = 12f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 47)
        {
            GameInformation.ActualLevel = 47;
            GameInformation.Multipler = 12.25f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 48)
        {
            GameInformation.ActualLevel = 48;
            GameInformation.Multipler = 12.5f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        if (GameInformation.LevelFinished >= 49)
        {
            GameInformation.ActualLevel = 49;
            GameInformation.Multipler = 12.75f;
            SceneManager.LoadScene(12);
        }
    }
}
