/*
 * Expertise-based damage card for either side. The player flag picks the player formula against
 * the enemy or the enemy formula against the player, and the description shows the same number.
 */
using UnityEngine;

public class Volly : MonoBehaviour, IplayableCard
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
        string cardDesc = "Deal " + totalValue.ToString() + " <b>damage</b>";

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
       // Expertise 5 gives 24 + 10 = 34.
       totalValue = 24 + 2 * (PlayerManager.instance.playerStats.playerExpertise);


        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy expertise 3 gives 2 × 7 = 14.
        totalValue = 2 * (4 + GameManager.instance.currentEnemy.enemyExpertise);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
