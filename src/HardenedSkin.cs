/*
 * An enemy card that gives the enemy armor of four times (power plus 17). The amount is recomputed
 * from current stats for both the description and the effect.
 */
using UnityEngine;

public class HardenedSkin : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Gain " + totalValue.ToString() + " defense";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 3 gives 4 * 20 = 80 defense.
        totalValue = 4 * (GameManager.instance.currentEnemy.enemyPower + 17);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
