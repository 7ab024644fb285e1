/*
 * Armor card scaled by expertise. The total is recomputed for the description and again on use,
 * handed to Damager.PlayerArmor, and then the object is destroyed.
 */
using UnityEngine;

public class Sidestep : MonoBehaviour, IplayableCard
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
        // Expertise 2 gives 10+2*2 = 14.
        totalValue = 10 + (2 * PlayerManager.instance.playerStats.playerExpertise);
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
