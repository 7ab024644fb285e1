/*
 * Card that grants defense and then becomes a counter in the player's status area. The counter
 * strips each following played card from the player's collections. UseCard applies the defense,
 * reparents this object and shows the count in its EffectBox. PlayerPlayedCardEnd then handles
 * each played card and counts down until it destroys itself at zero.
 */
using System.Collections.Generic;
using UnityEngine;

public class CullTheLivingNew : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondValue; 

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "Gain "+ secondValue + " defense;\nThe next " + totalValue + " cards played are destroyed;\n<b>Consumed</b>";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondValue);
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
          
        gameObject.GetComponent<EffectBox>().effectDescription.text = "The next " + totalValue + " cards played are destroyed";
        gameObject.GetComponent<EffectBox>().rounds = totalValue;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Defense is gameStatHexLost plus a flat 80, so 10 lost gives 90. The card count is fixed
        // at 6, so calling this while the effect is active resets the countdown to 6.
        secondValue = PlayerManager.instance.playerStats.gameStatHexLost + 80;
        totalValue = 6;
        return totalValue;
    }

    public void PlayerPlayedCardEnd()
    {
        CardScriptableObject destroyCard = FightManager.instance.playedCard;

        // A potion is taken out of potionsAvailable only when it is neither consumable nor
        // one-shot. Every card without the potion keyword is removed from playerDiscard.
        if (destroyCard.cardKeywords.Contains("potion"))
        {
            if (!destroyCard.isConsumable && !destroyCard.isOneShot)
            {
                PlayerManager.instance.playerStats.potionsAvailable.Remove(destroyCard);
            }

        }
        else
        {
            PlayerManager.instance.playerStats.playerDiscard.Remove(destroyCard);
        }

        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        // The box text and its rounds value are both refreshed from the decremented count. This
        // keeps the display in step with the remaining cards before the zero check destroys the
        // object.
        totalValue--;
        gameObject.GetComponent<EffectBox>().effectDescription.text = "The next " + totalValue + " cards played are destroyed";
        gameObject.GetComponent<EffectBox>().rounds = totalValue;
        gameObject.GetComponent<EffectBox>().UpdateEffect();

        if (totalValue <= 0)
        {
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
