/*
 * Enemy card that gives the enemy armor and healing of the same amount, computed from its power.
 * The single cached value feeds the description and both Damager calls.
 */
using UnityEngine;

public class DarkEssence : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + secondaryValue.ToString() + " defense;\n" + "<b>Heal</b> " + secondaryValue.ToString();
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
        Damager.EnemyHeal(secondaryValue);
        
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // With power 3 and bossLevel 2 this is 3*5*2 = 30 for both armor and heal; without a
            // FightManager it is 15.
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 5) * FightManager.instance.bossLevel);
        }
        else
        {
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 5));
        }
        return secondaryValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
