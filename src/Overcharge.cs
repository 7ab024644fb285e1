/*
 * Deals damage that grows with the square of the player's power. The description and the play both
 * recompute it from the current stat, and the card object is destroyed after the hit.
 */
using UnityEngine;

public class Overcharge : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + totalValue + " damage";
        return customDescription;

    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 5 gives 5 × 5 × 2 = 50; the product is already whole, so the rounding leaves it
        // unchanged.
        totalValue = Mathf.RoundToInt((PlayerManager.instance.playerStats.playerPower * PlayerManager.instance.playerStats.playerPower) * 2);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
