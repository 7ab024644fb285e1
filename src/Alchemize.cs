/*
 * Card that moves into the player's status effect area as an always-active box and waits for a
 * later potion. When one is played, it plays that potion twice more out of sync. FightManager
 * supplies both the played card and the selected potion. CheckCardPlayed is the entry point, and
 * the object destroys itself once its coroutine finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Alchemize : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string temp1 = LocalMan.instance.ToTranslate("AlchemizeDesc", false, 25);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Triple the next non-destroyed potion played this turn. Destroy that potion";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;

    }

    public void CheckCardPlayed()
    {
        // Only potions that are not one-shot trigger the effect. The selected potion is taken out
        // of the player's potion deck before the extra plays begin.
        if (FightManager.instance.playedCard.cardKeywords.Contains("potion") && !FightManager.instance.playedCard.isOneShot)
        {
            PlayerManager.instance.playerStats.potionDeck.Remove(FightManager.instance.selectedPotion);
            StartCoroutine(PlayCard());
        }
       
       
    }

    IEnumerator PlayCard()
    {
        // Captured before the delay so that a change to FightManager's selected potion during the
        // quarter-second wait does not change what gets replayed.
        CardScriptableObject cardToPlay = FightManager.instance.selectedPotion;
        yield return new WaitForSeconds(0.25f);
        FightManager.instance.UsePotionOutOfSync(cardToPlay);
        FightManager.instance.UsePotionOutOfSync(cardToPlay);

        FightManager.instance.consumedcards.Remove(cardToPlay);
        FightManager.instance.consumedcards.Remove(cardToPlay);
        FightManager.instance.consumedcards.Remove(cardToPlay);
        RemoveEffect();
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
