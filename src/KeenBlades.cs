/*
 * A consumed card that applies a critical effect scaled by expertise and power. The amount is
 * recomputed before both the description and the play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class KeenBlades : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "<b>Critical</b> " + totalValue.ToString() + ";\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("critical", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise 2 and power 3 give 2 + 3 + 16 = 21.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower + 16;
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
