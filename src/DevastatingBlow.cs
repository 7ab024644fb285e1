/*
 * An enemy card that registers a critical effect through EffectManager with secondValue, then
 * passes its damage to Damager and destroys itself; the critical is set before the hit is dealt.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class DevastatingBlow : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Critical</b> " + secondValue.ToString() + ";\nDeal " + totalValue.ToString() + " damage;\n<b>Consumed</b>";

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("critical", false, secondValue);
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        // Neither value uses bossMod: enemyPower 5 gives 5 × 13 + 4 = 69 damage and a critical of
        // 50.
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 13 + 4));
        this.secondValue = (GameManager.instance.currentEnemy.enemyPower * 10);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
