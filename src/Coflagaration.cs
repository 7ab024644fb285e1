/*
 * Card that subtracts the enemy's current burn amount from its health once, then stays in the
 * player's status area; while there, PlayerPlayedCard adds burn equal to arcana whenever a played
 * card has the burn effect.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Coflagaration : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string burnDescription = LocalMan.instance.ToTranslate("ConflagDesc", true, totalValue);
        string consumedDescription = LocalMan.instance.ToTranslate("Consumed", false, 0);


        string description = burnDescription + ";\n" + consumedDescription;
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        // Health is lowered directly by the enemy's burnAmount, without going through Damager.
        GameManager.instance.currentEnemy.enemyHealth -= GameManager.instance.currentEnemy.burnAmount;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Burn cards add " + totalValue.ToString() + " extra burn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        thisCard = FightManager.instance.playedCard;



    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    /// <summary>
    /// Uses totalValue as it was set at play time; GetTotal is not called here, so arcana gained
    /// later does not change the bonus.
    /// </summary>
    public void PlayerPlayedCard()
    {
        // Contains gives one bonus per played card, even if burn is listed more than once in its
        // cardEffects.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.burn))
        {
            EffectManager.instance.SetEffect("burn", true, totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
