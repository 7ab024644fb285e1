/*
 * Enemy card that hits the player three times for the same expertise-scaled amount. It raises the
 * trigger GameEvent after each hit, so listeners respond once per hit, and then destroys itself.
 */
using UnityEngine;

public class HydroMissile : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public GameEvent trigger;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal "+ totalValue.ToString() + " damage 3 times";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Damage calls and event raises alternate, so each raise follows exactly one hit.
        Damager.PlayerDamage(totalValue);
        trigger.Raise();
        Damager.PlayerDamage(totalValue);
        trigger.Raise();
        Damager.PlayerDamage(totalValue);
        trigger.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyExpertise 3 gives three hits of 2*3+4 = 10.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 4;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
