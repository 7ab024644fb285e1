/*
 * Two-sided damage card. With player true it uses the player's arcana and hits the enemy;
 * otherwise it uses the current enemy's arcana and hits the player. The description follows the
 * same branch, so the shown number matches whoever plays the card. Both formulas write the shared
 * totalValue, which holds whichever ran last.
 */
using UnityEngine;

public class MagicMissile : MonoBehaviour, IplayableCard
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
        // Arcana 3 gives 4+3*2 = 10.
        totalValue = 4 + (PlayerManager.instance.playerStats.playerArcana * 2);
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy arcana 3 gives 3+3 = 6; unlike the player formula, arcana is not doubled here.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
