/*
 * Card that replaces the player's hand: every card in it is sent to the discard, the play area's
 * objects are destroyed, and up to handSize new cards are drawn. Each drawn card gets a built UI
 * object queued in FightManager.cardsQ and moves from the draw list to the hand list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Divineintervention : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string drawDescription = LocalMan.instance.ToTranslate("DivineDesc", false, 0);
        string consumedDescription = LocalMan.instance.ToTranslate("Consumed", false, 0);


        string description = drawDescription + ";\n" + consumedDescription;
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        int handcount;
        handcount = PlayerManager.instance.playerStats.playerHand.Count;

        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerHand)
        {
            FightManager.instance.CardToDiscard(card);
        }
        // Unity's Destroy takes effect at the end of the frame, so iterating the play area's
        // children while destroying them skips none.
        foreach (Transform child in FightManager.instance.playArea)
        {
            Destroy(child.gameObject);
        }

        // Cleared after the foreach, since changing a List during enumeration throws.
        PlayerManager.instance.playerStats.playerHand.Clear();


        for (int i = 0; i < PlayerManager.instance.playerStats.handSize; i++)
        {
            // An empty draw list is refilled from discard, which at this point includes the old
            // hand; if it is still empty, this draw is skipped.
            if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
            {
                FightManager.instance.DiscardToDraw();
            }
            if (PlayerManager.instance.playerStats.playerDraw.Count == 0) continue;

            GameObject NewCard = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            FightManager.instance.cardsQ.Enqueue(NewCard);
            NewCard.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            // Always the first element, so cards come off the top in list order.
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);


        }

        FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();

        Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        return 0;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
