/*
 * An attack card that deals power-scaled damage and then applies a power-scaled expose. GetTotal
 * fills both amounts but returns only the damage, so the expose value is read from its field after
 * the call.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class OpenVein : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\n<b>Expose</b> " + secondaryValue.ToString();
        return desc;

    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // Expose is applied after the damage.
        EffectManager.instance.SetEffect("expose", true, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Power 4 gives 4*3 + 20 = 32 damage and 4 + 3 = 7 expose.
        totalValue = PlayerManager.instance.playerStats.playerPower * 3 + 20;
        secondaryValue = PlayerManager.instance.playerStats.playerPower + 3;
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
