/*
 * Enemy card whose damage grows with the poison already on the player, computed through GetTotal
 * rather than MonsterTotal.
 */
using UnityEngine;

public class CompoundingPoisonLord : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description = "Deal " + totalValue.ToString() + " damage";
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Reads the player's poison at call time; 10 poison gives 10*2+20 = 40, and no poison
        // still gives 20.
        totalValue = (PlayerManager.instance.playerStats.poisonAmount * 2) + 20;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
