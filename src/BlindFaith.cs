/*
 * Plays the top card of the player's draw pile without a separate choice. A coroutine takes the
 * card off the pile and shows a built copy in the enemy card area. It then hands the card to
 * FightManager as a played card, waits two seconds, and removes both the copy and this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BlindFaith : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Prefab carrying a CardBuilder; it is instantiated to display the card being played.
    /// </summary>
    public GameObject cardBuilder;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("BlindFaithDesc", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + " ;\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        // Running as a coroutine lets the displayed copy stay visible during the wait before
        // cleanup.
        StartCoroutine(RunCard());
    }

    IEnumerator RunCard()
    {
        // Shuffles discard back into the draw pile first. If both piles are empty, the card is
        // removed without playing anything.
        if(PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            FightManager.instance.DiscardToDraw();
        }
        if(PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            RemoveEffect();
            yield break;
        }

        // Index 0 is taken as the top of the draw pile.
        var playedCard = PlayerManager.instance.playerStats.playerDraw[0];

        PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);

        GameObject card = Instantiate(cardBuilder, FightManager.instance.enemyCard);
        card.GetComponent<CardBuilder>().BuildCard(true, playedCard);        
        FightManager.instance.PlayerPlayedCard(playedCard);

        yield return new WaitForSeconds(2.0f);
        // List.Remove returns false without error when the card is absent, so this only takes it
        // out of the discard pile if it is there.
        PlayerManager.instance.playerStats.playerDiscard.Remove(playedCard);
        Destroy(card);
        RemoveEffect();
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
