/*
 * Enemy card that gives the enemy armor from the sum of all three stats and applies power-based
 * strengthen, then destroys itself.
 */
using UnityEngine;

public class TheKingsFury : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Strengthen</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("strengthen", false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Example out of game: arcana 1, power 2 and expertise 1 give armor 4*17*0.6 = 40.8,
        // rounded to 41, and strengthen 2*2*0.6 = 2.4, rounded to 2.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise) * 17) * bossScale);
        secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 2) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
