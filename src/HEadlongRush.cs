/*
 * Enemy card that both damages the player, from the enemy's power, and gives the enemy armor, from
 * its expertise. MonsterTotal fills both fields and returns the armor value.
 */
using UnityEngine;
using DamageNumbersPro;

public class HEadlongRush : MonoBehaviour, IplayableCard
{
    private int totalValue;
    /// <summary>
    /// Holds the damage amount, while totalValue holds the armor.
    /// </summary>
    private int secondary;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + secondary.ToString() + " damage;" + "\n" + "Gain " + totalValue.ToString() + " defense";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(secondary);
        Damager.EnemyArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Power 2 and expertise 3 at bossLevel 1 give 20+18 = 38 damage and 36+20 = 56 armor.
            secondary = Mathf.RoundToInt(((10 * GameManager.instance.currentEnemy.enemyPower) + 18) * FightManager.instance.bossLevel);
            totalValue = Mathf.RoundToInt(((12 * GameManager.instance.currentEnemy.enemyExpertise) + 20) * FightManager.instance.bossLevel);
        }
        else
        {
            // Outside a fight the same formulas run without bossLevel.
            secondary = Mathf.RoundToInt((10 * GameManager.instance.currentEnemy.enemyPower) + 18);
            totalValue = Mathf.RoundToInt((12 * GameManager.instance.currentEnemy.enemyExpertise) + 20);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
