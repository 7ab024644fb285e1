/*
 * Card that costs the player health and deals damage to the enemy, both computed from arcana plus
 * power; the description ignores the player flag.
 */
using UnityEngine;

public class UnholySacrifice : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;
    private int secondValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string cardDesc = "Lose " + totalValue.ToString() + " health;\nDeal " + secondValue.ToString() + " damage";

        return cardDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Health is lowered directly rather than through Damager.
        PlayerManager.instance.playerStats.currentHealth -= totalValue;
        Damager.EnemyDamage(secondValue);

        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Arcana 2 and power 3: lose 3 × 5 = 15 health and deal 4 × 23 = 92 damage.
        totalValue = 3 * (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower);
        secondValue = 4 * (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower + 18);
        return totalValue;
    }

    public int MonsterTotal()
    {
        int totalValue = 0;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
