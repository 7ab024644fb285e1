/*
 * Enemy card that gives the enemy armor, then sets frost, then sets deflect. All three amounts
 * come from one MonsterTotal pass: armor and frost are each twice the enemy's arcana, and deflect
 * equals its expertise.
 */
using UnityEngine;

public class FrozenFields : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    int thirdValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;" +
                    "\n<b>Frost</b> " + secondaryValue.ToString() + ";" +
                    "\n<b>Deflect</b> " + thirdValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("frost", false, secondaryValue);
        EffectManager.instance.SetEffect("deflect", false, thirdValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyArcana 4 and enemyExpertise 3, the card gives 8 defense, Frost 8 and Deflect
        // 3.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyArcana;
        secondaryValue = 2 * GameManager.instance.currentEnemy.enemyArcana;
        thirdValue = GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
