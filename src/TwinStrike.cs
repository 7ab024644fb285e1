/*
 * Damage card usable by either side. The player flag chooses the player formula against the enemy
 * or the enemy formula against the player, and the same choice sets the number shown in the
 * description.
 */
using UnityEngine;

public class TwinStrike : MonoBehaviour, IplayableCard
{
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
        string cardDesc = "Deal " + totalValue.ToString() + " damage";

        return cardDesc;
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
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Power 2 and expertise 3 give 20 + 7 × 5 = 55; every term is a whole number, so the
        // rounding changes nothing.
        totalValue = Mathf.RoundToInt(20 + 7 * (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise));


        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy power 2 and expertise 3 give 7 × 1.8 = 12.6, which rounds to 13.
        totalValue = Mathf.RoundToInt((2 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise) * 1.8f);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
