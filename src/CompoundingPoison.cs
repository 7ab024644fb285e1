/*
 * Enemy attack card whose damage comes from the player's own poison stack, not from enemy stats,
 * so it grows as poison builds up. Both the description and the attack recompute it through
 * GetTotal.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class CompoundingPoison : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string s = "Deal " + totalValue.ToString() + " damage";
        return s;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Poison 5 gives 10 damage, and no poison gives 0.
        totalValue = PlayerManager.instance.playerStats.poisonAmount * 2;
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
