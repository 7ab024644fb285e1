/*
 * Plays the top card of the player's draw pile for free through FightManager.PlayFakeCard. UseCard
 * starts the RunCard coroutine, which moves that card from draw to discard, updates the draw
 * counter, and keeps this object alive for two seconds before destroying it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TreuFaith : MonoBehaviour, IplayableCard
{

    public GameObject cardBuilder; //used to raise a card

    public CardScriptableObject thisCard { set; get; }

    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string consText = LocalMan.instance.ToTranslate("TrueFaithDesc");
        string consText2 = LocalMan.instance.ToTranslate("Consumed");

        string newDesc = consText + ";\n" + consText2;
        return newDesc;

    }

    public void UseCard(bool player)
    {



        StartCoroutine(RunCard());

    }

    /// <summary>
    /// Reshuffle discard if draw is zero.
    /// Take a random card from draw & play it.
    /// </summary>
    IEnumerator RunCard()
    {
        if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            // An empty draw pile is refilled from discard. If it is still empty afterward, there
            // is nothing to play and the card removes itself.
            FightManager.instance.DiscardToDraw();
        }
        if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            RemoveEffect();
            yield break;
        }



        // Index 0 is taken, so the card played is the first one in the draw list.
        CardScriptableObject playedCard = PlayerManager.instance.playerStats.playerDraw[0];
        PlayerManager.instance.playerStats.playerDraw.Remove(playedCard);
        PlayerManager.instance.playerStats.playerDiscard.Add(playedCard);
        FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();


        FightManager.instance.PlayFakeCard(playedCard);




        // Destroying the GameObject stops its coroutines, so removal waits until this delay has
        // passed.
        yield return new WaitForSeconds(2);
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
