/*
 * An enemy card that damages the player and gives the enemy armor. Both amounts come from one
 * total based on the enemy's power, and the card's object is destroyed after use.
 */
using UnityEngine;
using UnityEngine.UI;

public class Clash : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "Gain " + totalValue.ToString() + " defense";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // One value feeds both effects. With enemyPower 4 the card deals 20 damage and grants 20
        // armor.
        totalValue = 16 + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
