/*
 * Card that grants evasion equal to power plus expertise plus 17, then destroys its own object.
 * The description recomputes the same total, so the shown number tracks the current stats.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AllOrNothing : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string temp1 = LocalMan.instance.ToTranslate("Evasion", false, 25);
        string temp2 = temp1 + " " + totalValue.ToString() + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("evasion", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // For example, power 5 and expertise 3 give 5 + 3 + 17 = 25 evasion.
        totalValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise + 17);
        return totalValue;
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
