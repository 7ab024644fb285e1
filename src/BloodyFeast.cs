/*
 * Enemy card that damages the player and adds the same amount to the enemy's health, both taken
 * from one power-based total.
 */
using UnityEngine;

public class BloodyFeast : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " + totalValue.ToString() + " health";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Writes enemyHealth directly instead of calling Damager.EnemyHeal, which the pure heal
        // cards use.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Example out of game: power 2 gives 7*2*0.6 = 8.4, rounded to 8, for both damage and
        // heal.
        totalValue = Mathf.RoundToInt(7 * GameManager.instance.currentEnemy.enemyPower * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
