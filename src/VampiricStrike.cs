/*
 * Card that damages the enemy and heals the player, both scaled by power and recomputed by
 * GetTotal on each description and play.
 */
using UnityEngine;

public class VampiricStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string cardDesc = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " + secondaryValue.ToString() + " health";

        return cardDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Damager.PlayerHeal(secondaryValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 25 + 6 = 31 damage and 3 + 18 = 21 healing.
        totalValue = 25 + PlayerManager.instance.playerStats.playerPower * 2;
        secondaryValue = PlayerManager.instance.playerStats.playerPower + 18;

        return totalValue;
    }

    /// <summary>
    /// Returns 0; the local variable shadows totalValue, so the field is left untouched.
    /// </summary>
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
