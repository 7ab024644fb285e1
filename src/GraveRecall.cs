/*
 * Implements a card that merges the player's discard pile into the draw pile, shuffles it, and
 * automatically plays the top card. RunCard is a coroutine, so this object stays alive two seconds
 * after the fake play before destroying itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GraveRecall : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public GameObject cardBuilder;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("GraveRecallDesc", false, 0);
        string effect = effect1;

        return effect;
    }
    public void UseCard(bool player)
    {
        StartCoroutine(RunCard());
    }

    IEnumerator RunCard()
    {
        // Copies every discard card into the draw pile before clearing the discard, so the list is
        // not modified while it is being iterated.
        foreach (var card in PlayerManager.instance.playerStats.playerDiscard)
        {
            PlayerManager.instance.playerStats.playerDraw.Add(card);
        }
        PlayerManager.instance.playerStats.playerDiscard.Clear();
        PlayerManager.instance.playerStats.playerDraw.Shuffle();

        // Reads index 0, so the combined pile must hold at least one card. The chosen card is
        // moved to the discard before it is played.
        var playedCard = PlayerManager.instance.playerStats.playerDraw[0];

        PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);

        PlayerManager.instance.playerStats.playerDiscard.Add(playedCard);

        FightManager.instance.PlayFakeCard(playedCard);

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
