/*
 * Card that stays as an always-active status box and sets FightManager.hasLifeSaver. When
 * PlayerKilled is called, it heals half of max health, removes this card from the player's deck,
 * applies strengthen 25 and calls DeathHappens. If EnemyTurnEnd comes first, it clears the flag
 * and removes the effect without healing.
 */
using System.Collections.Generic;
using UnityEngine;

public class PhoenixRising : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        //added description
        string xPart1 = "If you would be killed this round, revive with half health and <b>Strengthen</b> 25;\n";
        string xPart2 = "<b>Consumed</b> on use, destroy if triggered";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        // Kept so that PlayerKilled can remove this card asset from the player's deck.
        this.thisCard = FightManager.instance.playedCard;

        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "If you would be killed this round, revive with half health and <b>Strengthen</b> 25";
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().AlwaysActive();

        FightManager.instance.hasLifeSaver = true;
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerKilled()
    {
        // Half of max health, rounded to an int: max health 80 heals 40.
        int healAmount = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth / 2);
        Damager.PlayerHeal(healAmount);
        PlayerManager.instance.playerStats.playerDeck.Remove(thisCard);
        EffectManager.instance.SetEffect("strengthen", true, 25);

        // Clearing the flag and destroying the object together make the trigger a one-time event.
        FightManager.instance.hasLifeSaver = false;
        FightManager.instance.DeathHappens();
        RemoveEffect();
    }

    public void EnemyTurnEnd()
    {
        FightManager.instance.hasLifeSaver = false;
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
