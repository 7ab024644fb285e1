/*
 * Card that adds gold to the player's stats based on expertise. Both the description and UseCard
 * recompute the total first, so the amount shown matches the amount granted for the current stats.
 */
using UnityEngine;

public class Filch : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Cached result of GetTotal, refreshed before every read.
    /// </summary>
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        description = LocalMan.instance.ToTranslate("FilchDesc", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        PlayerManager.instance.playerStats.playerGold += totalValue;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 3 gives 2*3+8 = 14 gold.
        totalValue = 2 * PlayerManager.instance.playerStats.playerExpertise + 8;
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
