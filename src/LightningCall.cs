/*
 * An attack card that deals arcana-scaled damage and then applies shock 2 through the effect
 * manager. The damage is recomputed before both the description and the play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class LightningCall : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\n<b>Shock</b> 2";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("shock", true, 2);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana 4 gives 4*2 + 10 = 18.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 2 + 10;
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
