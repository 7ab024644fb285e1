/*
 * A consumed card that applies a fixed leech of 14 through the effect manager. It reads no stats,
 * so the description is constant and GetTotal and MonsterTotal return 0.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class InfernalPact : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = "<b>Leech</b> 14;\n<b>consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("leech", true, 14);
        // Destroys the card object after the effect is applied.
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
