/*
 * Deals damage to the opposing side. The player flag selects either a player formula sent to
 * Damager.EnemyDamage or an enemy formula sent to Damager.PlayerDamage. The description uses the
 * same choice, and the card destroys itself after use.
 */
using UnityEngine;

public class TrueStrike : MonoBehaviour, IplayableCard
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
    /// Deal damage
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
    /// Expertise * power * 2 + 10
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        // Expertise 3 and power 2 give 3 * 2 * 2 + 10 = 22. A zero in either stat leaves only the
        // base 10.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * PlayerManager.instance.playerStats.playerPower) * 2 + 10;
        return totalValue;
    }
    /// <summary>
    /// Total value is twice the sum of enemy's power and expertise
    /// </summary>
    /// <returns></returns>
    public int MonsterTotal()
    {
        // Enemy power 4 and expertise 6 give 2 * 10 = 20.
        totalValue = 2 * (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
