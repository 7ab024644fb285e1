/*
 * A consumed card that applies a fixed strengthen of 10 through the effect manager. It reads no
 * stats, so GetTotal and MonsterTotal return 0 and the description is a constant string.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class HeroicMight : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = "<b>Strengthen</b> 10;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("strengthen", true, 10);
        // Destroys the card object once the effect is applied.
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
