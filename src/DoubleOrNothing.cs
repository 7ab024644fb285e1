/*
 * Turns a played card into a lasting status effect that gambles on the player's next qualifying
 * card. UseCard moves this object into the player's status-effect area. After that,
 * CheckCardPlayed reacts to FightManager.playedCard with a coin flip. On success, PlayCard plays
 * that card a second time through FightManager. On failure, the played card's object is destroyed
 * and flagged as not actually played. Either outcome ends by destroying this effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DoubleOrNothing : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Set by the coin flip; PlayCard clears it again before the replay.
    /// </summary>
    public bool canBeUsed;
    /// <summary>
    /// Last card this effect reacted to. It is null until the first qualifying card arrives, and
    /// that null is what selects the outer else branch.
    /// </summary>
    public CardScriptableObject card;

    public DoubleOrNothing()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "50% Chance to play next non potion card twice or not at all;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        base.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        base.gameObject.GetComponent<EffectBox>().effectDescription.text = "Chance to play next non potion card twice or not at all";
        base.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(value: false);
        base.gameObject.GetComponent<EffectBox>().UpdateEffect();
        base.gameObject.GetComponent<EffectBox>().AlwaysActive();
    }


    public int GetTotal()
    {
        return 0;
    }

    public void CheckCardPlayed()
    {
        // Ignores this card itself and any card whose keywords include "potion", so the effect
        // keeps waiting for a different card.
        if (FightManager.instance.playedCard.cardName != "Double or Nothing" && !FightManager.instance.playedCard.cardKeywords.Contains("potion"))
        {
            if ((bool)card)
            {
                // A card with the same name as the one already stored is ignored and causes no
                // roll.
                if (FightManager.instance.playedCard.cardName != card.cardName)
                {
                    card = FightManager.instance.playedCard;
                    // Random.Range with int bounds excludes the upper bound, so num runs from 0 to
                    // 9 and the values 0 to 4 succeed, an even 50% chance.
                    int num = Random.Range(0, 10);
                    if (num < 5)
                    {
                        canBeUsed = true;
                    }
                    else
                    {
                        canBeUsed = false;
                    }
                    if (canBeUsed)
                    {
                        StartCoroutine(PlayCard());
                    }
                    else
                    {
                        // Failure cancels the card: its object is destroyed, the reference is
                        // cleared and cardActuallyPlayed is set to false for FightManager to read.
                        Object.Destroy(FightManager.instance.cardPlayedObj);
                        FightManager.instance.cardPlayedObj = null;
                        FightManager.instance.cardActuallyPlayed = false;
                        Object.Destroy(base.gameObject);
                    }
                }
            }
            else
            {
                card = FightManager.instance.playedCard;
                int num2 = Random.Range(0, 10);
                if (num2 < 5)
                {
                    canBeUsed = true;
                }
                else
                {
                    canBeUsed = false;
                }
                if (canBeUsed)
                {
                    StartCoroutine(PlayCard());
                }
                else
                {
                    Object.Destroy(FightManager.instance.cardPlayedObj);
                    FightManager.instance.cardPlayedObj = null;
                    FightManager.instance.cardActuallyPlayed = false;
                    Object.Destroy(base.gameObject);
                }
            }
        }
    }

    private IEnumerator PlayCard()
    {
        canBeUsed = false;
        // Replays the card that triggered the roll, then waits a zero-second yield before the
        // effect removes itself.
        FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
        yield return new WaitForSeconds(0f);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
