/*
 * An enemy card that damages the player and armors the enemy, each amount being a fixed base plus
 * enemy expertise. MonsterTotal has to run first, because it sets both fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class Quickshot : MonoBehaviour, IplayableCard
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
        // With enemyExpertise 3: 17 damage and 21 armor.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + 14;

        secondaryValue = 18 + GameManager.instance.currentEnemy.enemyExpertise;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
