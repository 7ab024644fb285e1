/*
 * Armor card whose amount grows with both power and expertise. The total is recalculated before it
 * is shown and again before Damager.PlayerArmor applies it, after which the card object is
 * destroyed.
 */
using UnityEngine;

public class HedgeYourBets : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        description = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // The sum is doubled before the base is added, so power 2 and expertise 3 give (2+3)*2+10
        // = 20.
        totalValue = ((PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise) * 2) + 10;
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
