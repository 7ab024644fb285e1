/*
 * Enemy attack card that damages the player by a power-based amount and destroys its own object
 * after use.
 */
using UnityEngine;

public class SwordOfTheking : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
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
        // Example out of game: power 1 gives (26+6)*0.6 = 19.2, rounded to 19. In a game,
        // bossLevel replaces the 0.6.
        totalValue = Mathf.RoundToInt((26 * GameManager.instance.currentEnemy.enemyPower + 6) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
