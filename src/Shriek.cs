/*
 * Enemy attack card that damages the player based on its arcana and applies shock based on its
 * expertise. It also takes the top card of the player's draw list out to FightManager's consumed
 * list rather than to discard.
 */
using System.Collections.Generic;
using UnityEngine;

public class Shriek : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\n<b>Shock</b> " + secondaryValue + ";\nConsume top card of player deck";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("shock", false, secondaryValue);
        // When the draw list is empty this is skipped, and only the damage and shock apply.
        if(PlayerManager.instance.playerStats.playerDraw.Count != 0)
        {
            FightManager.instance.consumedcards.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            // Remove drops the first entry equal to the card just read, which is the index 0 slot
            // itself.
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        // Arcana 4 and expertise 2 give 4*3 + 30 = 42 damage and shock 6.
        totalValue = (GameManager.instance.currentEnemy.enemyArcana * 3) + 30;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 3;
        return totalValue;
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
