/*
 * An enemy card that sets the player's armor to zero and only then passes its damage to Damager,
 * so the armor is gone before the hit is applied.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class HolyStrike : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Remove player defense and then deal " + totalValue.ToString() + " damage";

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        PlayerManager.instance.playerStats.playerArmor = 0;
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        // No bossMod and no rounding are involved: power 5 gives 2 × 5 + 6 = 16 damage.
        this.totalValue = 2 * GameManager.instance.currentEnemy.enemyPower + 6;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
