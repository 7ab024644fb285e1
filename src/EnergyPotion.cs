/*
 * Potion card that gives the player one more current energy and then destroys its own object.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class EnergyPotion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public GameObject effectBox;
    private GameObject box;
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("EnergyPotionDesc", false, 25);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        // Increments current energy by one; for example, 2 becomes 3. No bound is checked in this
        // method.
        PlayerManager.instance.playerStats.currentEnergy += 1;
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
