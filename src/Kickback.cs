/*
 * Enemy card that damages the player and then gives the enemy armor, with damage from power and
 * defense from expertise.
 */
using UnityEngine;

public class Kickback : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondary;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\nGain " + secondary.ToString() + " defense";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondary);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 4 and expertise 2 give 7*4 = 28 damage and 38*2 = 76 defense.
        totalValue = 7 * GameManager.instance.currentEnemy.enemyPower;
        secondary = 38 * GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
