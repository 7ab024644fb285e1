/*
 * Card that deals damage to the player and heals the enemy by the same amount, scaled from
 * enemyExpertise, then destroys itself.
 */
using UnityEngine;

public class VampiricBite : MonoBehaviour, IplayableCard
{
    private int totalValue;


    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "Deal " + totalValue + " damage;\n<b>Heal</b> " + totalValue;

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyHeal(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // 0.6 is used outside a game; inside one, FightManager's bossLevel replaces it.
        float healthRatio = 0.6f;

        if (GameManager.instance.inGame)
        {
            healthRatio = FightManager.instance.bossLevel;
        }

        // With enemyExpertise 2 and ratio 0.6, (16 + 6) * 0.6 = 13.2 rounds to 13 for both damage
        // and heal.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 8 + 6)*healthRatio);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
