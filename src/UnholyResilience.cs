/*
 * Enemy card that gives the enemy armor from its power and heals it from its arcana, then destroys
 * its own object.
 */
using UnityEngine;

public class UnholyResilience : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue, secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Heal</b> " + secondaryValue.ToString();
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        // Armor is applied before the heal; both values are refreshed just above.
        Damager.EnemyArmor(totalValue);
        Damager.EnemyHeal(secondaryValue);
        
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Power 2 and arcana 3 give armor 15+30 = 45 and heal 18, doubled to 90 and 36 at
            // bossLevel 2; zero power still gives 15 armor.
            totalValue = Mathf.RoundToInt((15 + 15 * GameManager.instance.currentEnemy.enemyPower) * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 6 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((15 + 15 * GameManager.instance.currentEnemy.enemyPower));
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 6));
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
