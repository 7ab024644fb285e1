/*
 * Card that Bolsters for four times the player's power, draws two cards into the hand, then waits
 * for the hand to be re-spaced before destroying itself. Each draw builds a card object in
 * FightManager's card holder, queues it, and moves the card data from the draw pile to the hand.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TurnTheTide : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string cardDesc = "Draw 2 cards;\n" +
            "<b>Bolster</b> " + totalValue.ToString() + ";\n" +
            "<b>Consumed</b>";

        return cardDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();

        EffectManager.instance.SetEffect("bolster", true, totalValue);

        for (int i = 0; i < 2; i++)
        {
            //draw the top card from the deck
            if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
            {
                // An empty draw pile is refilled from the discard pile first.
                FightManager.instance.DiscardToDraw();

            }

            //if the draw deck is still empty - take damage
            if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
            {
                // If the pile is still empty after the refill, each missed draw costs 1 health, so
                // two failed draws cost 2.
                PlayerManager.instance.playerStats.currentHealth -= 1;

            }
            else
            {
                //Create a card from the draw deck
                //pop a new card in our card area
                GameObject thisCard = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);

                FightManager.instance.cardsQ.Enqueue(thisCard);

                thisCard.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);

                //remove it
                PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);
                // The card is added to the hand before it leaves the draw pile, because both lines
                // read entry 0.
                PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
            }

        }

        // Destruction is left to Wait rather than done here, because destroying the object would
        // stop coroutines started on it.
        StartCoroutine(Wait());
    }

    public int GetTotal()
    {
        // Power 3 gives Bolster 12.
        totalValue = PlayerManager.instance.playerStats.playerPower * 4;

        return totalValue;
    }

    public int MonsterTotal()
    {
        int totalValue = 0;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Waits half a second before CardSpacing starts and another half second before the object is
    /// destroyed. CardSpacing is started on this component, so it runs only while this object
    /// exists.
    /// </summary>
    IEnumerator Wait()
    {
        yield return new WaitForSeconds(.5f);
        StartCoroutine(FightManager.instance.CardSpacing());
        yield return new WaitForSeconds(.5f);
        Destroy(this.gameObject);

    }
}
