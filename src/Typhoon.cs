/*
 * An enemy card that damages the player and armors the enemy, with both amounts based on enemy
 * arcana. MonsterTotal fills in both fields before either is read.
 */
using UnityEngine;
using UnityEngine.UI;

public class Typhoon : MonoBehaviour, IplayableCard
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
        // With enemyArcana 4: 8 + 12 = 20 damage and 8 armor.
        totalValue = 8 + GameManager.instance.currentEnemy.enemyArcana * 3;
        secondaryValue = 2 * GameManager.instance.currentEnemy.enemyArcana;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
