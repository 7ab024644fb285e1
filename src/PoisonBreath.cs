/*
 * One-shot enemy card that deals damage and poison, both drawn from the enemy's expertise, then
 * destroys itself.
 */
using UnityEngine;

public class PoisonBreath : MonoBehaviour, IplayableCard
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

        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyExpertise 4, damage is 4 × 6 = 24 and poison is 4 + 25 = 29. With expertise 0,
        // it deals no damage but still gives 25 poison.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 6;
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise + 25);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    
}
