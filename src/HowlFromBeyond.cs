/*
 * Enemy card that becomes a status box in the enemy's effect area. The next time the enemy really
 * plays a card, it replays that card twice, so the card resolves three times. EnemyPlayedCard
 * captures the card and starts a coroutine that fakes two more plays a quarter second apart,
 * raises playedCArd after each one, and then destroys the box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DamageNumbersPro;

public class HowlFromBeyond : MonoBehaviour, IplayableCard
{
    public GameEvent playedCArd;
    public CardScriptableObject card;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = "Next enemy card played is tripled";
        return desc;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Next enemy card played is tripled";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void EnemyPlayedCard()
    {
        if (FightManager.instance.cardActuallyPlayed == true)
        {
            // Kept in a field so both replays use the card seen here, whatever playedCard holds
            // after the waits.
            card = FightManager.instance.playedCard;
            StartCoroutine(PlayCard());
        }
    }

    private IEnumerator PlayCard()
    {
        yield return new WaitForSeconds(0.25f);
        FightManager.instance.PlayFakeenemyCard(card);
        playedCArd.Raise();
        yield return new WaitForSeconds(0.25f);
        FightManager.instance.PlayFakeenemyCard(card);
        playedCArd.Raise();

        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
