/*
 * Damage card that either side can play. The player flag selects GetTotal or MonsterTotal, which
 * write the shared totalValue that the description and the damage call then read. Player use hits
 * the enemy, enemy use hits the player, and the object is destroyed in both cases.
 */
using UnityEngine;

public class PiercingArrow : MonoBehaviour, IplayableCard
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
        // Expertise 2 and arcana 3 give 10+2+3 = 15.
        totalValue = 10 + PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy expertise 1 and arcana 2 give 3+1+2 = 6.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
