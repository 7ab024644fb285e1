/*
 * A card that stays as a player status effect with no round counter. Whenever CheckEnemyCard sees
 * an attack card, it plays the box animation and grants the player strengthen, critical and
 * bolster. Each of the three equals the total computed when the card was used.
 */
using UnityEngine;

public class RitualOfBlood : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// The field is public and set by GetTotal. All three granted effects read this single value.
    /// </summary>
    public int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Whenever attacked gain <b>strengthen</b> " + totalValue + ", <b>bolster</b> " + totalValue + " and <b>critical</b> " + totalValue + ";\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Whenever attacked gain <b>Strengthen</b> " + totalValue + ", <b>Bolster</b> " + totalValue + " and <b>Critical</b> " + totalValue;
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Power 3 and arcana 4 give 3+4+2 = 9 for each of the three effects.
        totalValue = PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckEnemyCard()
    {
        // Only attack cards trigger the effect. Because nothing here removes it, every later
        // attack triggers it again.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("strengthen", true, totalValue);
            EffectManager.instance.SetEffect("critical", true, totalValue);
            EffectManager.instance.SetEffect("bolster", true, totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
