/*
 * Lowers the enemy's armor by its current frost amount and then deals damage based on arcana times
 * power, then destroys itself.
 */
using UnityEngine;

public class FrostHammer : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondaryValue;

    public FrostHammer()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Reduce enemy defense by their frost amount and then deal " + totalValue + " damage";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Armor is lowered before the damage call, so the hit meets the reduced armor; this class
        // does not clamp the subtraction.
        GameManager.instance.currentEnemy.enemyArmor -= secondaryValue;
        Damager.EnemyDamage(totalValue);
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Arcana and power are multiplied: 3 and 4 give 3 × 4 + 15 = 27.
        totalValue = PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerPower + 15;
        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // RoundToInt turns frostAmount into the whole number subtracted from armor; outside a
            // fight, 0 is subtracted.
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.frostAmount);
        }
        else
        {
            secondaryValue = 0;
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
