/*
 * Destroys half of the player's discard pile and turns the number destroyed into a gameStatHexLost
 * increase and an enemy armor amount. UseCard does all of this in one step, refreshes the
 * on-screen "LostText" label, and then destroys the card object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CullTheDead : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string description = "<b><i>Destroy</i></b> half the cards in player discard pile; Increase The Lost stats by cards destroyed; Gain defense based off cards destroyed";
        return description;
    }

    public void UseCard(bool player)
    {
        PlayerStats playerStats = PlayerManager.instance.playerStats;

        // Integer division runs before the rounding, so 7 discarded cards gives 3, and 1 card
        // gives 0.
        int amtToDest = Mathf.RoundToInt(playerStats.playerDiscard.Count / 2);

        for(int i = 0; i < amtToDest; i++)
        {
            // Each pick uses the current count, which shrinks after every removal, so the index
            // stays in range.
            int randCard = Random.Range(0, playerStats.playerDiscard.Count);
            CardScriptableObject thisCard = playerStats.playerDiscard[randCard];
            // The card is removed from playerDeck as well, so it is gone for good and not just
            // moved between piles.
            playerStats.playerDeck.Remove(thisCard);
            playerStats.playerDiscard.Remove(thisCard);
        }

        PlayerManager.instance.playerStats.gameStatHexLost += amtToDest;

        GameObject.Find("LostText").GetComponent<Text>().text = PlayerManager.instance.playerStats.gameStatHexLost.ToString();

        // Example: 3 cards destroyed passes 6 to Damager.EnemyArmor.
        Damager.EnemyArmor(amtToDest * 2);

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
