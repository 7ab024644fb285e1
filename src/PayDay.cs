/*
 * Defines a card whose shown gold amount grows with the player's three core stats.
 */
using UnityEngine;

public class PayDay : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description = "Steal " + totalValue+ " gold";
        return description;
    }

    public void UseCard(bool player)
    {
        // This class changes no gold when the card is used. UseCard only destroys the card object
        // through RemoveEffect.
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Five gold per stat point plus 50. Power 2, arcana 1 and expertise 3 sum to 6, giving 6 *
        // 5 + 50 = 80.
        totalValue = ((PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise) * 5) + 50;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EndEffect()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
