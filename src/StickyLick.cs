/*
 * Enemy attack card dealing the enemy's expertise plus arcana, then taking the top card of the
 * player's draw out of both the draw and the deck. Losing a Rare or UltraRare card this way
 * triggers the Careless achievement.
 */
using System.Collections.Generic;
using UnityEngine;

public class StickyLick : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage;\nDestroy top card of player draw";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        //Select the top card of the players draw pile and remove it from both the deck and draw
        if (PlayerManager.instance.playerStats.playerDraw.Count >= 1)
        {
            CardScriptableObject selectedCard = PlayerManager.instance.playerStats.playerDraw[0];
            //Handle the Careless achievment
            if (selectedCard.cardRarity.ToString() == "Rare")
            {
                AchievmentManager.instance.Careless();
            }
            else if (selectedCard.cardRarity.ToString() == "UltraRare")
            {
                AchievmentManager.instance.Careless();
            }
            PlayerManager.instance.playerStats.playerDraw.Remove(selectedCard);
            // The same card is taken from the deck as well, so it is gone from the deck and not
            // only from this draw.
            PlayerManager.instance.playerStats.playerDeck.Remove(selectedCard);
        }
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Expertise 2 and arcana 3 give 5 damage; power is not used.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
