/*
 * Card that stays as an always-active player status box. Each call to AttackEnemy applies burn
 * from arcana and deals damage from power, both fixed when the card was used. The effect lasts
 * until RemoveEffect is called.
 */
using UnityEngine;

public class SummonInfernal : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage and <b>burn</b> " + secondValue.ToString() + " at the start of every enemy turn;\n";
        string xPart2 = "<b>Consumed</b>";
        

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + totalValue.ToString() + " damage and <b>burn</b> " + secondValue.ToString()
            + " at the start of every enemy turn";
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);

        this.gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        // Example: power 3 and arcana 2 give 24 damage and burn 18 per trigger; only the damage is
        // returned.
        totalValue = PlayerManager.instance.playerStats.playerPower * 8;
        secondValue = PlayerManager.instance.playerStats.playerArcana * 9;

        return totalValue;

    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void AttackEnemy()
    {
        // Within each trigger the burn is applied before the damage, using the stored values
        // rather than a fresh GetTotal.
        EffectManager.instance.SetEffect("burn", true, secondValue);
        this.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        Damager.EnemyDamage(totalValue);
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
