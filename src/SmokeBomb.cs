/*
 * One-shot enemy card that adds armor from the enemy's expertise plus a flat evasion 10, then
 * destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class SmokeBomb : MonoBehaviour, IplayableCard
{
    private int totalValue, secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Evasion</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Armor goes through Damager.EnemyArmor before the evasion effect is set.
        Damager.EnemyArmor(totalValue);

        EffectManager.instance.SetEffect("evasion", false, secondaryValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyExpertise 4, armor is 5 × 4 + 30 = 50; evasion is always 10.
        totalValue = 5 * GameManager.instance.currentEnemy.enemyExpertise + 30;
        secondaryValue = 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
