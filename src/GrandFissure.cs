/*
 * An enemy card that damages the player and gives the enemy armor, with both amounts taken from
 * enemy power, and then destroys its object.
 */
using UnityEngine;

public class GrandFissure : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\nGain " + secondaryValue.ToString() + " defense";
        return thisText;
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
        // Example: enemyPower 3 gives (13 + 3) * 2 = 32 damage and 12 defense; power 0 still deals
        // 26 damage.
        totalValue = (13 + GameManager.instance.currentEnemy.enemyPower) * 2;
        secondaryValue = 4 * GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
