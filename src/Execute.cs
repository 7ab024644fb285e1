/*
 * Deals power-based damage whose power scaling doubles when the current enemy is below a quarter
 * of its maximum health, then destroys itself.
 */
using UnityEngine;

public class Execute : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public Execute()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\nDeal bonus damage if enemy is below 25% health;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Outside a fight, or with no current enemy, the base formula is used so the description
        // can still be built.
        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // The threshold is 25% of max health, rounded. Max 90 gives 22.5, which
            // Mathf.RoundToInt rounds to even, giving 22. Health must be strictly below it.
            int num = Mathf.RoundToInt((float)GameManager.instance.currentEnemy.maxEnemyHealth * 0.25f);
            if (GameManager.instance.currentEnemy.enemyHealth < num)
            {
                // With power 4, the bonus case gives 4 × 16 + 30 = 94 instead of 4 × 8 + 30 = 62.
                totalValue = PlayerManager.instance.playerStats.playerPower * 16 + 30;
            }
            else
            {
                totalValue = PlayerManager.instance.playerStats.playerPower * 8 + 30;
            }
        }
        else
        {
            totalValue = PlayerManager.instance.playerStats.playerPower * 8 + 30;
        }
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
