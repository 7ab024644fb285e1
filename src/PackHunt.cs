/*
 * Enemy card that damages the player twice by the enemy's expertise, then applies expose of the
 * same amount. It raises attackedEvent once and destroys itself.
 */
using UnityEngine;

public class PackHunt : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public GameEvent attackedEvent;
    
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage twice;\n<b>Expose</b> " + totalValue.ToString();
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Two separate damage calls rather than one doubled call; for example, expertise 6 gives
        // two hits of 6.
        Damager.PlayerDamage(totalValue);
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("expose", false, totalValue);
        // Raised once, after both hits and the expose.
        attackedEvent.Raise();
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
