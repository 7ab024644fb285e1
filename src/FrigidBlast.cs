/*
 * Enemy card that hits the player twice and then destroys itself. The first hit is arcana-scaled,
 * and the second hit equals the player's frostAmount at the moment of play.
 */
using UnityEngine;

public class FrigidBlast : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
                    "\nTrigger all frost on player";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // The frost hit is a separate PlayerDamage call that reads frostAmount at play time, so a
        // player with frostAmount 0 receives a call with 0.
        Damager.PlayerDamage(PlayerManager.instance.playerStats.frostAmount);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyArcana 3 gives a first hit of 4*3+10 = 22.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyArcana + 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
