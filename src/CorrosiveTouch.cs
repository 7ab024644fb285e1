/*
 * An enemy card that makes the player's current poison deal its damage at once and then adds a new
 * poison stack scaled by enemy power.
 */
using UnityEngine;

public class CorrosiveTouch : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Trigger player <b>poison</b>;\n<b>Poison</b> "+ totalValue.ToString();
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // This subtracts directly from currentHealth rather than going through Damager. It runs
        // before SetEffect, so only the poison already present is triggered, not the stack this
        // card adds.
        PlayerManager.instance.playerStats.currentHealth -= PlayerManager.instance.playerStats.poisonAmount;
        EffectManager.instance.SetEffect("poison", false, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 3 gives poison 4 + 6 = 10.
        totalValue = 4+ GameManager.instance.currentEnemy.enemyPower * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
