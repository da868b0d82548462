/*
 * Handles the level-select panel for levels 50 to 56 in the same way as the other panels. Start
 * tints each unlocked button and shows an extra object once GameInformation.LevelFinished reaches
 * 57. Each startLevel method checks the same unlock threshold, stores ActualLevel and Multipler in
 * GameInformation, and then loads scene build index 12.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahl8 : MonoBehaviour
{
    /// <summary>
    /// Indices 0 to 6 map to levels 50 to 56 and must carry an Image; index 7 is the object
    /// revealed at 57, so eight entries are required.
    /// </summary>
    public GameObject[] levels;

    private void Start()
    {
        setColour();
        // 57 is the first level of the following group; below it levels[7] keeps whatever active
        // state the scene gave it.
        if (GameInformation.LevelFinished >= 57)
        {
            levels[7].SetActive(true);
        }
    }

    private void setColour()
    {
        // The n-th button is tinted when LevelFinished is at least 49 + n, matching its start
        // guard. Example: LevelFinished 52 tints levels[0], levels[1] and levels[2] only.
        if (GameInformation.LevelFinished >= 50)
        {
            levels[0].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 51)
        {
            levels[1].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 52)
        {
            levels[2].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 53)
        {
            levels[3].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 54)
        {
            levels[4].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 55)
        {
            levels[5].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
        if (GameInformation.LevelFinished >= 56)
        {
            levels[6].GetComponent<Image>().color = new Color32(0, 255, 35, 115);
        }
    }

    /// <summary>
    /// Does nothing while level 50 is locked; otherwise the state is written before the load is
    /// requested.
    /// </summary>
    public void startLevel1()
    {
        if (GameInformation.LevelFinished >= 50)
        {
            GameInformation.ActualLevel = 50;
            // Values climb 0.25 per level from 14.75 at level 50 to 16.25 at level 56.
            GameInformation.Multipler = 14.75f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel2()
    {
        if (GameInformation.LevelFinished >= 51)
        {
            GameInformation.ActualLevel = 51;
            GameInformation.Multipler = 15f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel3()
    {
        if (GameInformation.LevelFinished >= 52)
        {
            GameInformation.ActualLevel = 52;
            GameInformation.Multipler = 15.25f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel4()
    {
        if (GameInformation.LevelFinished >= 53)
        {
            GameInformation.ActualLevel = 53;
            GameInformation.Multipler = 15.5f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel5()
    {
        if (GameInformation.LevelFinished >= 54)
        {
            GameInformation.ActualLevel = 54;
            GameInformation.Multipler = 15.75f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel6()
    {
        if (GameInformation.LevelFinished >= 55)
        {
            GameInformation.ActualLevel = 55;
            GameInformation.Multipler = 16f;
            SceneManager.LoadScene(12);
        }
    }

    public void startLevel7()
    {
        if (GameInformation.LevelFinished >= 56)
        {
            GameInformation.ActualLevel = 56;
            GameInformation.Multipler = 16.25f;
            SceneManager.LoadScene(12);
        }
    }
}
