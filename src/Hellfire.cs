/*
 * Enemy attack card that only damages the player, by an arcana-based amount, and destroys itself
 * after use.
 */
using UnityEngine;

public class Hellfire : MonoBehaviour, IplayableCard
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
        // Example out of game: arcana 2 gives 8*(10+2)*0.6 = 57.6, rounded to 58.
        totalValue = Mathf.RoundToInt(8 * (10 + GameManager.instance.currentEnemy.enemyArcana) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
