using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The loot display on the hero: lists the names of the items dropped, one per line.
/// </summary>
public class LootAnzeige : MonoBehaviour
{
    public Text lootText;

    public void refreshLoot()
    {
        string names = "";
        foreach (BaseStatItem item in GameInformation.LootListAnzeige)
        {
            names += item.ItemName + "\n";
        }
        lootText.text = names;
    }
}
