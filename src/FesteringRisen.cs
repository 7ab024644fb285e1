/*
 * One-shot enemy card that deals damage and poison, both scaled by arcana, then destroys itself.
 */
using UnityEngine;

public class FesteringRisen : MonoBehaviour, IplayableCard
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

        // Nothing lingers, so RemoveEffect only destroys the object.
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyArcana 2, damage is 2 × 2 + 5 = 9 and poison is 2 × 3 + 5 = 11.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 2 + 5;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana * 3 + 5;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    
}
