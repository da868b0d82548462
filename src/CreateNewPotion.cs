/*
 * Builds a BasePotion with a fixed name and description, a random ID and one of seven randomly
 * chosen potion types, and keeps it in a private field.
 */
using UnityEngine;

public class CreateNewPotion : MonoBehaviour
{
    private BasePotion newPotion;

    public CreateNewPotion()
    {
    }

    void Start()
    {

    }

    void CreatePotion()
    {
        newPotion = new BasePotion();
        newPotion.ItemName = "Potion";
        newPotion.ItemDescription = "This is a potion";
        // Unity's integer Random.Range excludes its upper bound, so IDs run from 1 to 100.
        newPotion.ItemID = Random.Range(1, 101);

        ChoosePotionType();
    }

    void ChoosePotionType()
    {
        // Yields 0 to 6, matching the seven branches below, so every roll sets a type.
        int whichType = Random.Range(0, 7);

        if (whichType == 0)
            newPotion.PotionType = BasePotion.PotionTypes.HEALTH;
        else if (whichType == 1)
            newPotion.PotionType = BasePotion.PotionTypes.ENERGY;
        else if (whichType == 2)
            newPotion.PotionType = BasePotion.PotionTypes.ENDURANCE;
        else if (whichType == 3)
            newPotion.PotionType = BasePotion.PotionTypes.STRENGHT;
        else if (whichType == 4)
            newPotion.PotionType = BasePotion.PotionTypes.SPEED;
        else if (whichType == 5)
            newPotion.PotionType = BasePotion.PotionTypes.INTELLECT;
        else if (whichType == 6)
            newPotion.PotionType = BasePotion.PotionTypes.VITALITY;

    }
}
