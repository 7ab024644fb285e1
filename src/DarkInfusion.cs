/*
 * Enemy card that gives the enemy armor equal to seven times the product of its expertise and
 * power, scaled by bossLevel during a fight, then destroys its own object.
 */
using UnityEngine;

public class DarkInfusion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Because the stats multiply, a zero in either gives zero armor; expertise 2 and power 3
        // give 42, or 84 at bossLevel 2.
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyPower * 7 * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyPower * 7);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
