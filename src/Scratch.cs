/*
 * Enemy card that damages the player by 18 plus the enemy's power and applies bleed equal to
 * power. TicPlayerBleed subtracts the stored bleed value straight from the player's current
 * health.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scratch : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Bleed</b> " +
                              secondaryValue.ToString();

        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: power 4 gives 22 damage and bleed 4.
        totalValue = 18 + GameManager.instance.currentEnemy.enemyPower;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower;

        return totalValue;
    }

    /// <summary>
    /// secondaryValue is only set by MonsterTotal, so it is 0 until that has run. The subtraction
    /// goes around Damager and writes currentHealth directly.
    /// </summary>
    public void TicPlayerBleed()
    {
        PlayerManager.instance.playerStats.currentHealth -= secondaryValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
