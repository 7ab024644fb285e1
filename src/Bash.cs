/*
 * Attack card that either side can play. The player flag picks which stat formula fills totalValue
 * and which side Damager hits. The same flag in GetCardDescription keeps the shown number equal to
 * the damage dealt.
 */
using UnityEngine;

public class Bash : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        if (player)
            { GetTotal(); }
        else
            { MonsterTotal(); }

        string desc = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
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
        // Player damage is twice power plus 8, so power 3 gives 14.
        totalValue = PlayerManager.instance.playerStats.playerPower * 2 + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy damage is twice the current enemy's power plus 2, so power 3 gives 8.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyPower + 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);

    }
}
