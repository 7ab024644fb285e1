/*
 * Enemy card that damages the player and gives the enemy armor, both equal to power + expertise +
 * 38. For example, power 4 and expertise 2 give 44 of each. The object is destroyed after use.
 */
using UnityEngine;

 public class ShieldBash: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// shield bash
    /// deals damage and pumps out defense
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    int secondary;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + secondary.ToString() + " damage;\n" + "Gain " + totalValue.ToString() + " defense";

        return returnMe;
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
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise + 38;
        // secondary holds the damage and totalValue the defense. The two use the same formula, and
        // only totalValue is returned.
        secondary = GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise + 38;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
