/*
 * An attack card that deals expertise-scaled damage and then applies weaken 1 through the effect
 * manager. The damage is recomputed before both the description and the play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class NumbingPoison : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\n<b>Weakness</b> 1";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // Stores the card asset taken from FightManager's current play.
        thisCard = FightManager.instance.playedCard;
        EffectManager.instance.SetEffect("weaken", true, 1);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 4 gives 10 + 12 = 22.
        totalValue = 10 + PlayerManager.instance.playerStats.playerExpertise * 3;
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
