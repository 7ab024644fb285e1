/*
 * An enemy card that heals the enemy, clears the enemy's poison, and moves the top card of the
 * player's discard pile into the fight's consumed list. The heal amount is 40 plus the enemy's
 * poison, so it has to be computed before the poison is set to zero.
 */
using System.Collections.Generic;
using UnityEngine;

public class FerociousAcid : MonoBehaviour, IplayableCard
{
    int totalValue;
    public GameEvent updateEffect;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "<b>Heal</b> " + totalValue.ToString() + " health;\n<b>Cleanse</b> Poison; Top card of player discard is consumed for fight\n<b>Consumed</b>";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        GameManager.instance.currentEnemy.poisonAmount = 0;
        // The assigned GameEvent is raised after the poison is cleared, so its listeners see the
        // new value.
        updateEffect.Raise();
        // This check protects the read of the last index; when the discard pile is empty, nothing
        // is consumed.
        if (PlayerManager.instance.playerStats.playerDiscard.Count != 0)
        {
            FightManager.instance.consumedcards.Add(PlayerManager.instance.playerStats.playerDiscard[PlayerManager.instance.playerStats.playerDiscard.Count - 1]);
            PlayerManager.instance.playerStats.playerDiscard.Remove(PlayerManager.instance.playerStats.playerDiscard[PlayerManager.instance.playerStats.playerDiscard.Count - 1]);
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: poisonAmount 12 gives a heal of 52.
        totalValue = 40 + GameManager.instance.currentEnemy.poisonAmount;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
