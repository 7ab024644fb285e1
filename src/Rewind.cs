/*
 * A card that shuffles the whole discard pile into the draw pile and draws one card into the hand.
 * It updates the pile counters, then waits before respacing the hand and destroying itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Rewind : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string value = "Shuffle discard into draw;\nDraw 1 card";
        return value;
    }

    public void UseCard(bool player)
    {
        // Every discard is copied into draw first and the list is cleared only after the loop,
        // because clearing it inside the loop would break the enumeration.
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDiscard)
        {
            PlayerManager.instance.playerStats.playerDraw.Add(card);
        }
        PlayerManager.instance.playerStats.playerDiscard.Clear();
        PlayerManager.instance.playerStats.playerDraw.Shuffle();
        // If both piles were empty, no card is drawn and only the counters change.
        if (PlayerManager.instance.playerStats.playerDraw.Count > 0)
        {
            // A card object is created under the hand holder and queued in cardsQ. The same asset
            // is added to playerHand and taken from the top of draw, which keeps the shown hand
            // and the data hand in step.
            GameObject dragObject = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            FightManager.instance.cardsQ.Enqueue(dragObject);
            dragObject.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }
        FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
        // Discard is always empty after the Clear above, so its counter is set to 0 directly.
        FightManager.instance.discardAreaCardCount.text = 0.ToString();
        StartCoroutine(Wait());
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

    IEnumerator Wait()
    {
        // CardSpacing is started on this component, so it runs only while this object exists. It
        // gets half a second before the destroy below.
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(FightManager.instance.CardSpacing());
        yield return new WaitForSeconds(0.5f);
        Destroy(this.gameObject);
    }
}
