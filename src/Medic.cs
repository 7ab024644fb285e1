/*
 * An enemy card that grants armor at once and then stays in the enemy status effect area, with the
 * round counter on its box hidden. Each Heal call adds secondaryValue to enemy health, with the
 * box animation played before and after. Both amounts come from arcana scaled by bossMod, and they
 * stay as the last MonsterTotal call set them.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;


public class Medic : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondaryValue = 0;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Heal</b> " + secondaryValue.ToString() + " every turn";

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Heal " + secondaryValue.ToString() + " at the start of turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        // Example: arcana 3 and bossMod 0.6 give armor round(45 × 0.6) = 27 and a per-turn heal of
        // round(36 × 0.6) = round(21.6) = 22.
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 15) * bossMod);
        this.secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 12) * bossMod);
        return totalValue;
    }
    public void Heal()
    {
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        GameManager.instance.currentEnemy.enemyHealth += secondaryValue;
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
