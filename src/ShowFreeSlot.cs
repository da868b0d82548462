/*
 * Fills five slot labels by loading each existing save file into GameInformation in turn and
 * showing its level and name, or "Free Slot" when the file is absent. It drives SaveLoad through
 * the shared saveSlot, so after ShowSlots GameInformation holds the data of the last existing slot
 * and saveSlot is 4.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class ShowFreeSlot : MonoBehaviour
{
    public Text slot1;
    public Text slot2;
    public Text slot3;
    public Text slot4;
    public Text slot5;
    public GameObject questionImage;

    /// <summary>
    /// Marks whether a slot has a file. It is set to the slot's index, then replaced by 10 when the
    /// file exists, so a value equal to the index means no file. For example, a missing
    /// savedGames3.gd leaves it at 2, and slot3 shows Free Slot.
    /// </summary>
    private int freeSlot;
    void Start ()
    {
        ShowSlots();
        // Clears the name left by the last slot read, so it is not carried into whatever follows.
        GameInformation.PlayerName = null;
    }

    public void ShowSlots()
    {
        // Cleared first, so slot 1 shows Free Slot when its file yields no name.
        GameInformation.PlayerName = null;
        SaveLoad.saveSlot = 0;
        freeSlot = 0;
        if (File.Exists(Application.persistentDataPath + "/savedGames1.gd"))
        {
            freeSlot = 10;
            SaveLoad.Load();
        }
        if (GameInformation.PlayerName == null || freeSlot == 0)
        {
            slot1.text = "Free Slot";
        }
        else
        {
            slot1.text = "Lvl: " + GameInformation.PlayerLevel + " " + GameInformation.PlayerName;
        }
        SaveLoad.saveSlot = 1;
        freeSlot = 1;
        if (File.Exists(Application.persistentDataPath + "/savedGames2.gd"))
        {
            freeSlot = 10;
            SaveLoad.Load();
        }
        if (GameInformation.PlayerName == null || freeSlot == 1)
        {
            slot2.text = "Free Slot";
        }
        else
        {
            slot2.text = "Lvl: " + GameInformation.PlayerLevel + " " + GameInformation.PlayerName;
        }
        SaveLoad.saveSlot = 2;
        freeSlot = 2;
        if (File.Exists(Application.persistentDataPath + "/savedGames3.gd"))
        {
            freeSlot = 10;
            SaveLoad.Load();
        }
        if (GameInformation.PlayerName == null || freeSlot == 2)
        {
            slot3.text = "Free Slot";
        }
        else
        {
            slot3.text = "Lvl: " + GameInformation.PlayerLevel + " " + GameInformation.PlayerName;
        }
        SaveLoad.saveSlot = 3;
        freeSlot = 3;
        if (File.Exists(Application.persistentDataPath + "/savedGames4.gd"))
        {
            freeSlot = 10;
            SaveLoad.Load();
        }
        if (GameInformation.PlayerName == null || freeSlot == 3)
        {
            slot4.text = "Free Slot";
        }
        else
        {
            slot4.text = "Lvl: " + GameInformation.PlayerLevel + " " + GameInformation.PlayerName;
        }
        SaveLoad.saveSlot = 4;
        freeSlot = 4;
        if (File.Exists(Application.persistentDataPath + "/savedGames5.gd"))
        {
            freeSlot = 10;
            SaveLoad.Load();
        }
        if (GameInformation.PlayerName == null || freeSlot == 4)
        {
            slot5.text = "Free Slot";
    }
        else
        {
            slot5.text = "Lvl: " + GameInformation.PlayerLevel + " " + GameInformation.PlayerName;
        }
    }

    public void closeQuestion()
    {     
        questionImage.SetActive(false);
    }

    /// <summary>
    /// Shows questionImage; closeQuestion above hides it.
    /// </summary>
    public void openQuestion()
    {
        questionImage.SetActive(true);
    }
}
