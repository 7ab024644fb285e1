/*
 * One-shot enemy card. Damage comes from expertise plus power and poison from expertise alone,
 * then the object is destroyed.
 */
using UnityEngine;

public class NoxiousBreath : MonoBehaviour, IplayableCard
{
    private int totalValue, secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("poison", false, secondaryValue);

        // Nothing lingers, so the object goes as soon as its effects are applied.
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyExpertise 2 and enemyPower 3, damage is (2 + 3) × 6 + 28 = 58 and poison is 2
        // × 3 = 6.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower) * 6 + 28;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 3;
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
