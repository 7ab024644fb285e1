/*
 * Destroys half of the player's draw pile and raises gameStatHexLost by the number destroyed. It
 * also takes twice that number straight off the player's health. It updates the "LostText" label
 * and then destroys the card object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CullTheLiving : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string description = "<b>Destroy</b> half the cards in player draw pile; Increase The Lost strength by cards destroyed; Deal damage based off cards destroyed, ignoringg armor";
        return description;
    }

    public void UseCard(bool player)
    {
        PlayerStats playerStats = PlayerManager.instance.playerStats;

        // Integer division runs before the rounding: 9 cards gives 4, and an empty or single-card
        // pile gives 0, so nothing is destroyed.
        int amtToDest = Mathf.RoundToInt(playerStats.playerDraw.Count / 2);

        for(int i = 0; i < amtToDest; i++)
        {
            int randCard = Random.Range(0, playerStats.playerDraw.Count);
            CardScriptableObject thisCard = playerStats.playerDraw[randCard];
            // Removing the card from playerDeck too takes it out of the deck, not just the draw
            // pile.
            playerStats.playerDeck.Remove(thisCard);
            playerStats.playerDraw.Remove(thisCard);
        }

        PlayerManager.instance.playerStats.gameStatHexLost += amtToDest;

        GameObject.Find("LostText").GetComponent<Text>().text = PlayerManager.instance.playerStats.gameStatHexLost.ToString();

        // This subtracts from currentHealth directly instead of going through Damager. Example: 4
        // cards destroyed costs 8 health.
        PlayerManager.instance.playerStats.currentHealth -= (amtToDest * 2);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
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
