/*
 * Card that heals the player a flat 10 and grants armor scaled by expertise. Its two description
 * lines are joined with ";\n". In UseCard the heal runs before the armor, and the object is
 * destroyed afterwards.
 */
using UnityEngine;

public class Herbalism : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {        
        GetTotal();
        string armorDesc = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        // The heal of 10 is a fixed literal repeated in UseCard, so both places must change
        // together.
        string healthDesc = LocalMan.instance.ToTranslate("Heal_health", true, 10);
        string description;
        description = armorDesc + ";\n" + healthDesc;
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(10);
        Damager.PlayerArmor(totalValue);
        Destroy (gameObject);
    }

    public int GetTotal()
    {
        // Expertise 3 gives 3+10 = 13 armor.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 10;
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
