/*
 * UseCard grants armor at once and moves this object into the player's status-effect area, where
 * it stays. StartOfEnemyTurn then looks at FightManager.playedCard and, for an attack, applies
 * frost. Both amounts are computed in UseCard and kept, so later stat changes do not alter the
 * frost added.
 */
using UnityEngine;

/// <summary>
/// Grants defense now and stays as an effect that applies frost to the enemy whenever an enemy
/// attack is played.
/// </summary>
public class GlacialSkin : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondValue;

    public GlacialSkin()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " defense;\nIf attacked add <b>frost</b> " + secondValue + ";\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        // Records the card being played as this effect's own card before the object becomes a
        // status box.
        thisCard = FightManager.instance.playedCard;
        GetTotal();
        base.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        base.gameObject.GetComponent<EffectBox>().effectDescription.text = "If attacked add <b>frost</b> " + secondValue;
        base.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(value: false);
        base.gameObject.GetComponent<EffectBox>().UpdateEffect();
        Damager.PlayerArmor(totalValue);
    }

    public int GetTotal()
    {
        // Power 3 gives 3 × 5 + 20 = 35 defense; frost equals arcana, so arcana 4 gives frost 4.
        totalValue = PlayerManager.instance.playerStats.playerPower * 5 + 20;
        secondValue = PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public void StartOfEnemyTurn()
    {
        // Answers the enemy's played card.
        if (FightManager.instance.playedCard.isAttack)
        {
            base.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // Uses the secondValue stored by GetTotal during UseCard, without recalculating it.
            EffectManager.instance.SetEffect("frost", callNow: true, secondValue);
        }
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
