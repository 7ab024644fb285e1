/*
 * Defines a card whose damage scales with the player's gameStatHexLost count and which is
 * destroyed after use.
 */
using UnityEngine;

public class LightOfHope : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description = "Enemy suffers " + totalValue + " damage;\n<b>Consumed</b>";
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Recomputes the total first, then lowers the current enemy's health by it directly.
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Three damage per lost hex, so 4 lost hexes give 12 damage.
        totalValue = PlayerManager.instance.playerStats.gameStatHexLost * 3;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
    }
}
