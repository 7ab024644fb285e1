/*
 * Enemy attack card that takes its damage straight off the player's current health, without going
 * through Damager, so armor plays no part. It also writes the amount to the fight log and destroys
 * itself.
 */
using UnityEngine;

public class Trample : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage bypassing defense";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // The health loss only happens when the enemy's canAttack flag is set.
        if(GameManager.instance.currentEnemy.canAttack == true)
        {
            PlayerManager.instance.playerStats.currentHealth -= totalValue;
        }
        FightManager.instance.fightLog.Add("You take " + totalValue.ToString() + " damage");
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Expertise 2 and power 3 at bossLevel 2 give (2+3)*3*2 = 30 damage.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower) * 3 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower) * 3);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
