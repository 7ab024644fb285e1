/*
 * Deals damage to the opposing side, using a separate formula for each attacker and storing the
 * result in totalValue. The player deals 17 plus power plus expertise to the enemy. An enemy deals
 * 1.5 times its power plus expertise, rounded, to the player.
 */
using UnityEngine;

public class WickedHack : MonoBehaviour, IplayableCard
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
        string first = LocalMan.instance.ToTranslate("Deal_damage" , true , totalValue);
        string desc = first ;
        return desc;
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
        totalValue = 17 + PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise;


        return totalValue;
    }

    public int MonsterTotal()
    {
        // Mathf.RoundToInt sends halves to the even integer: power 3 and expertise 4 give 10.5,
        // which becomes 10, while 11.5 would become 12.
        totalValue = (Mathf.RoundToInt( 1.5f * (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise)));

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
    #endregion

}
