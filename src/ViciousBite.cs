/*
 * Enemy attack card dealing twice the enemy's power to the player and healing the enemy by that
 * same amount.
 */
using UnityEngine;

public class ViciousBite : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " + totalValue.ToString() + " health";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // The heal uses the computed total, not the player's actual health loss as LeechBAt does;
        // power 4 heals 8.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        totalValue = 2 * GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
