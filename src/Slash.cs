/*
 * Damage card whose description follows the player flag, choosing the player's or the current
 * enemy's power. UseCard computes the player total and passes it to Damager.EnemyDamage, and then
 * the object is destroyed.
 */
using UnityEngine;

public class Slash : MonoBehaviour, IplayableCard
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
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 4+2*3 = 10.
        totalValue = 4 + (2 * PlayerManager.instance.playerStats.playerPower);
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy power 3 gives 3+3 = 6, without the doubling the player formula applies.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
