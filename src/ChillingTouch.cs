/*
 * A card that becomes a status effect box applying frost on each attack, for a number of attacks
 * set by expertise. GetTotal sets both the frost amount and the attack count. CheckCardPlayed uses
 * both fields, showing the count as the box's rounds and destroying the box when it reaches zero.
 */
using UnityEngine;

public class ChillingTouch : MonoBehaviour, IplayableCard
{
    private int totalValue;

    /// <summary>
    /// The number of attacks left; it is shown as the effect box's rounds and is reduced by
    /// CheckCardPlayed.
    /// </summary>
    private int secondValue;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Add <b>frost</b> " + totalValue.ToString() + " every attack for the next " + secondValue.ToString() + " attacks;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>frost</b> " + totalValue.ToString() + " every attack";
        gameObject.GetComponent<EffectBox>().rounds = secondValue;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // For example, arcana 2 and expertise 1 give frost 13 for 2 attacks.
        totalValue = PlayerManager.instance.playerStats.playerArcana + 11;

        secondValue = PlayerManager.instance.playerStats.playerExpertise + 1;

        return totalValue;
    }

    public void CheckCardPlayed()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("frost", true, totalValue);

            // Each attack spends one use. With 2 attacks left, the first sets rounds to 1 and the
            // second reaches 0, which removes the box. Plays that are not attacks change nothing.
            secondValue -= 1;

            gameObject.GetComponent<EffectBox>().rounds = secondValue;
            gameObject.GetComponent<EffectBox>().UpdateEffect();

            if(secondValue == 0)
            {
                RemoveEffect();
            }
        }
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
