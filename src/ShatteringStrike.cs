/*
 * Enemy card that damages the player and then sets the player's armor to zero.
 */
using UnityEngine;

public class ShatteringStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage then remove player defense";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Runs after PlayerDamage, so that call sees the player's armor as it was before this
        // wipe.
        PlayerManager.instance.playerStats.playerArmor = 0;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 3 gives 3*7+51 = 72 damage.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 7 + 51;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
