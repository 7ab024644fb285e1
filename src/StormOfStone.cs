/*
 * Deals damage to the opposing side. The player flag selects either the player formula sent to
 * Damager.EnemyDamage or the enemy formula sent to Damager.PlayerDamage. The same flag picks which
 * total the description shows, and the card destroys itself after use.
 */
using UnityEngine;

public class StormOfStone : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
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



        string dmgText = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);

        string newDesc = dmgText;

        return newDesc;

    }

    /// <summary>
    /// Deal damage to the opponent
    /// </summary>
    /// <param name="player"></param>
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

    /// <summary>
    /// Total value is player's arcana times power times 2 +40
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        // Arcana 2 and power 3 give 2 * 3 * 2 + 40 = 52.
        totalValue = (PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerPower) * 2 + 40;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy arcana 4 and expertise 5 give 3 * 9 = 27 damage to the player.
        totalValue = 3 * (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
