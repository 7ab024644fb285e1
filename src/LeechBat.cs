/*
 * Enemy attack card dealing 4 plus the enemy's expertise and power, then healing the enemy by the
 * player's actual drop in health.
 */
using UnityEngine;

public class LeechBAt : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage;\n<b>Leech</b> damage dealt";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Health is read before and after the damage call, so the heal counts only what got
        // through; if the player's health does not fall, the heal is 0.
        int playerHealth = PlayerManager.instance.playerStats.currentHealth;
        Damager.PlayerDamage(totalValue);
        int playerDamage = playerHealth - PlayerManager.instance.playerStats.currentHealth;
        GameManager.instance.currentEnemy.enemyHealth += playerDamage;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        totalValue = 4 + GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
