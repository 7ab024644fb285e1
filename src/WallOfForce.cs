/*
 * Grants armor to whichever side plays it. The player branch uses GetTotal (10 plus twice arcana)
 * and Damager. The enemy branch uses MonsterTotal (5 plus enemy arcana) and adds straight to the
 * enemy's armor field. Both totals are written to the shared totalValue, so the matching method
 * must run before the field is read.
 */
using UnityEngine;

public class WallOfForce : MonoBehaviour, IplayableCard
{
    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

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

        string desc = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        return desc;
    }

    public void UseCard(bool player)
    {
        
        if (player)
        {
            GetTotal();
            Damager.PlayerArmor(totalValue);

        }
        else
        {
            MonsterTotal();
            GameManager.instance.currentEnemy.enemyArmor += totalValue;


        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Example: arcana 3 gives the player 16, and an enemy with arcana 3 gets 8.
        totalValue = 10 + (2*(PlayerManager.instance.playerStats.playerArcana));

        return totalValue;
    }

    public int MonsterTotal()
    {
        totalValue = 5 + (GameManager.instance.currentEnemy.enemyArcana);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
    #endregion

}
