/*
 * Enemy attack card that damages the player, applies bleed, and moves up to two cards from the top
 * of the player's draw list to the discard list. Each move has its own count check, so a draw list
 * with one card loses only that card and an empty one loses none.
 */
using System.Collections.Generic;
using UnityEngine;

public class Rake : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\n<b>Bleed</b> " + secondaryValue + ";\nConsume top 2 cards of player draw";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);

        // The top of the draw list is index 0, and the card is added to discard before it leaves
        // the draw list.
        if (PlayerManager.instance.playerStats.playerDraw.Count != 0)
        {
            PlayerManager.instance.playerStats.playerDiscard.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            // List.Remove deletes the first entry equal to the card just read, which is that same
            // index 0 slot.
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }

        // The count is checked again after the first removal, since the list may now be empty.
        if (PlayerManager.instance.playerStats.playerDraw.Count != 0)
        {
            PlayerManager.instance.playerStats.playerDiscard.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }        
        RemoveEffect();
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Expertise 2 gives 10*2 + 60 = 80 damage and bleed 3*2 + 16 = 22.
        totalValue = (10 * GameManager.instance.currentEnemy.enemyExpertise) + 60;
        secondaryValue = (3 * GameManager.instance.currentEnemy.enemyExpertise) + 16;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
