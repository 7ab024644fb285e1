/*
 * Enemy attack card that hits the player twice: once for 11 per point of the enemy's arcana, and
 * once for a bonus of up to 10 scaled by how much health the enemy has lost. MonsterTotal fills
 * both values before the description or the attack uses them.
 */
using UnityEngine;
using DamageNumbersPro;

public class BoltOfJudgement : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage;" + "\n" + "Bonus damage based on missing health";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        // These are two separate PlayerDamage calls, so the bonus lands as its own hit.
        Damager.PlayerDamage(totalValue);
        Damager.PlayerDamage(secondaryValue);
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
            totalValue = (GameManager.instance.currentEnemy.enemyArcana * 11);
            int missingHealth = GameManager.instance.currentEnemy.maxEnemyHealth - GameManager.instance.currentEnemy.enemyHealth;
            // At full health the bonus is not recomputed, and secondaryValue keeps its earlier
            // value, 0 on a fresh object.
            if (missingHealth != 0)
            {
                // The missing share is multiplied by 10: max 200 with 80 left gives 120/200*10 =
                // 6.
                secondaryValue = Mathf.RoundToInt((float)missingHealth / GameManager.instance.currentEnemy.maxEnemyHealth * 10);
            }
        }
        else
        {
            totalValue = (GameManager.instance.currentEnemy.enemyArcana * 11);
            int missingHealth = GameManager.instance.currentEnemy.maxEnemyHealth - GameManager.instance.currentEnemy.enemyHealth;
            if (missingHealth != 0)
            {
                secondaryValue = Mathf.RoundToInt((float)missingHealth / GameManager.instance.currentEnemy.maxEnemyHealth * 10);
            }
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
