/*
 * Card whose target follows the player flag: true damages the enemy with the value from GetTotal,
 * false damages the player with the value from MonsterTotal. The description tests the same flag,
 * so its number comes from the same method as the hit.
 */
using UnityEngine;

public class IceMissile : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }

        string description = "Deal " + totalValue.ToString() + " damage";
        return description;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
        }     
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 2 and power 3 give 10*(2+3) = 50 damage to the player.
        totalValue = 10 * (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
