/*
 * An enemy card that gives the enemy power and armor, and doubles the power gain when the enemy is
 * bloodied. UseCard adds the gain to both enemyPowerModifier and enemyPower. Since MonsterTotal
 * runs before that, the armor is based on the power before the gain.
 */
using UnityEngine;

public class OrcRage : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Gain " + secondaryValue.ToString() + " defense;\nGain " + totalValue.ToString() + " power";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
        GameManager.instance.currentEnemy.enemyPowerModifier += totalValue;
        GameManager.instance.currentEnemy.enemyPower += totalValue;
        RemoveEffect();
    }
    public int MonsterTotal()
    {
        // Bloodied is at or below a tenth of max health.
        int bloodied = Mathf.FloorToInt(GameManager.instance.currentEnemy.maxEnemyHealth * 0.1f);
        if (GameManager.instance.currentEnemy.enemyHealth <= bloodied)
        {
            totalValue = 8;
        }
        else
        {
            totalValue = 4;
        }
        // Example: maxEnemyHealth 200 gives a threshold of 20. At 15 health with power 3, the gain
        // is 8 and the defense is 3 * 11 = 33.
        secondaryValue = 3 * (GameManager.instance.currentEnemy.enemyPower + totalValue);
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
