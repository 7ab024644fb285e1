/*
 * Two-sided damage card based on expertise. With player true it uses the player's stat and hits
 * the enemy; otherwise it uses the current enemy's stat and hits the player. The description takes
 * the same branch, and both formulas write the shared totalValue.
 */
using UnityEngine;

public class SuddenStrike : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string description;
        description = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 3 gives 4+2*3 = 10.
        totalValue = 4 + (2 * PlayerManager.instance.playerStats.playerExpertise);
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy expertise 3 gives 3+3 = 6; enemy expertise is not doubled.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
