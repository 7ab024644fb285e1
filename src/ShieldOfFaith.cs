/*
 * Armor card scaled by arcana. GetTotal refreshes totalValue before the description and before
 * Damager.PlayerArmor, and the object is destroyed after use.
 */
using UnityEngine;

public class ShieldOfFaith : MonoBehaviour, IplayableCard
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
        Destroy (gameObject);
    }

    public int GetTotal()
    {
        // Arcana 3 gives 10+3*2 = 16.
        totalValue = 10 + (PlayerManager.instance.playerStats.playerArcana *2);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy (gameObject);
    }
}
