/*
 * Puts the hand back into the draw pile, shuffles it and draws a fresh hand of handSize cards
 * through FightManager.CardtoDraw. The description has three variants keyed to the player's power
 * level: 0, 1, and anything else.
 */
using UnityEngine;

public class LoadedDeckCard : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription;

        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            customDescription = "Reshuffle hand into deck, then draw a new hand.\n<b>Destroyed</b> if any other card is played";
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            customDescription = "Reshuffle hand into deck, then draw a new hand.\n<b>Destroyed</b> after playing this card";
        }
        else
        {
            customDescription = "Reshuffle hand into deck, then draw a new hand";
        }

        return customDescription;
    }

    public void UseCard(bool player)
    {
        // The card data goes back to the draw pile before the hand list is cleared; the visuals
        // under playArea are destroyed separately.
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerHand)
        {
            PlayerManager.instance.playerStats.playerDraw.Add(card);
        }
        foreach (Transform child in FightManager.instance.playArea)
        {
            Destroy(child.gameObject);
        }
        PlayerManager.instance.playerStats.playerHand.Clear();
        PlayerManager.instance.playerStats.playerDraw.Shuffle();
        // Each pass hands CardtoDraw whatever is at index 0. The pile must therefore hold a card
        // on every pass, or the list indexer throws, and its front must change between calls for
        // distinct cards to be drawn.
        for (int i = 0; i < PlayerManager.instance.playerStats.handSize; i++)
        {
            FightManager.instance.CardtoDraw(PlayerManager.instance.playerStats.playerDraw[0]);
        }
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
