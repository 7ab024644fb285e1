/*
 * Grants armor to whichever side plays it. The amount is computed into the shared totalValue
 * before it is read: 12 plus twice the player's arcana for the player, or 8 plus the enemy's
 * arcana for an enemy. Each side's armor is applied through Damager.
 */
using UnityEngine;

public class Web : MonoBehaviour, IplayableCard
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
            Damager.EnemyArmor(totalValue);
            
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Example: arcana 2 gives the player 16, and an enemy with arcana 2 gets 10.
        totalValue = 12 + (PlayerManager.instance.playerStats.playerArcana * 2);


        return totalValue;
    }

    public int MonsterTotal()
    {
        totalValue = 8 + (GameManager.instance.currentEnemy.enemyArcana);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
    #endregion

}
