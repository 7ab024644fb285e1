/*
 * Implements a card that deals power-based damage once and then stays in the player's status area
 * as a lasting effect. While there, it adds extra bleed when PlayerPlayedCard sees a played card
 * with a bleed effect. UseCard reparents this object and configures its EffectBox instead of
 * destroying it, so the object keeps living after play.
 */
using UnityEngine;

public class Exsanguination : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("ExsanDesc", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        // Subtracts straight from the enemy's health field, without going through Damager.
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        // Moving under the status area keeps this object alive as an ongoing effect, and the round
        // counter is hidden because the effect has no duration.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Bleed cards add " + totalValue.ToString() + " extra bleed";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.bleed))
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // Adds the bleed amount cached when the card was played, since totalValue is not
            // recomputed here.
            EffectManager.instance.SetEffect("bleed", true, totalValue);
        }
    }

    public void RemoveEffect() { Destroy(gameObject); }
}
