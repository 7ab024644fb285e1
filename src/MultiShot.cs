/*
 * An enemy card that damages the player and armors the enemy, with both amounts based on enemy
 * expertise. MonsterTotal writes both fields and returns the damage.
 */
using UnityEngine;
using UnityEngine.UI;

public class MultiShot : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "Gain " + secondaryValue.ToString() + " defense";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondaryValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Damage and armor always differ by 4. With enemyExpertise 3 they are 18 and 14.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 12;

        secondaryValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 8;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
