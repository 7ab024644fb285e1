/*
 * Enemy card that raises the enemy's health by four times its power and adds armor of 48 plus
 * power.
 */
using UnityEngine;

public class TrollMight : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health;\nGain " + secondaryValue.ToString() + " defense";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Adds to enemyHealth directly instead of going through Damager.EnemyHeal; power 5 gives
        // 20 health and 53 defense.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        Damager.EnemyArmor(secondaryValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = (GameManager.instance.currentEnemy.enemyPower * 4);
        secondaryValue = (48 + GameManager.instance.currentEnemy.enemyPower);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
