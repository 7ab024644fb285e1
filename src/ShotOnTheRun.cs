/*
 * An enemy card that damages the player and gives the enemy armor, with both amounts scaling on
 * enemy expertise. Armor grows three times as fast as damage.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShotOnTheRun : MonoBehaviour, IplayableCard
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
        // The order of the two assignments does not affect the result. With enemyExpertise 2,
        // armor is 16 and damage is 15.
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 3 + 10;
        totalValue = 13 + GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
