/*
 * An enemy card that becomes a lasting heal on the enemy status effect area. UseCard removes the
 * played card from the enemy's deck and reparents this object instead of destroying it. Each call
 * to HealEnemy then adds totalValue to the enemy's health and plays the box animation.
 */
using DG.Tweening;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class FeralRegeneration : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health every turn;\n<b>Consumed</b>";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // List.Remove takes out the first matching entry of the played card, and does nothing if
        // that card is not in enemyDeck.
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Heal</b> " + totalValue.ToString() + " health every turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        // Example: power 5 and bossMod 0.6 give round(18 × 0.6) = round(10.8) = 11.
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 2 + 8) * bossMod);
        return totalValue;
    }

    public void HealEnemy()
    {
        // Uses totalValue as last stored by MonsterTotal, so each heal keeps the value set when
        // the card was used or its description was last built.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
