/*
 * A consumed card that applies strengthen from expertise and regen from arcana through the effect
 * manager. GetTotal sets both fields but returns only the strengthen amount, so callers read the
 * regen value from the field after calling it.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class Invigorate : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "<b>Strengthen</b> " + totalValue.ToString() + ";\n<b>Regen</b> " + secondValue.ToString() + ";\n<b>Consumed</b> ";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("strengthen", true, totalValue);
        EffectManager.instance.SetEffect("regen", true, secondValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana 3 gives regen 8; expertise 4 gives strengthen 9.
        secondValue = 5 + PlayerManager.instance.playerStats.playerArcana;
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 5;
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
