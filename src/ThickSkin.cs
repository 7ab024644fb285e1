/*
 * Card that grants armor and a "reinforce" effect, both from the same arcana-plus-power formula.
 * GetTotal fills totalValue and secondValue together. The description and UseCard both call it
 * first, so the two printed numbers match what Damager.PlayerArmor and EffectManager receive.
 * UseCard destroys the object, and RemoveEffect does nothing.
 */
using UnityEngine;

public class ThickSkin : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    /// <summary>
    /// Amount passed to the reinforce effect, set alongside totalValue in GetTotal.
    /// </summary>
    private int secondValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        string gainDefenseString = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string gainReinforceString = LocalMan.instance.ToTranslate("Reinforce", false, 0);
        string gainConsumed = LocalMan.instance.ToTranslate("Consumed", false, 0);
        // Layout is the armor line, then the reinforce label with secondValue, then the consumed
        // note, separated by ";\n".
        description = gainDefenseString + ";\n" + gainReinforceString + " " + secondValue.ToString() + ";\n" + gainConsumed;
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("reinforce",true, secondValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana + (PlayerManager.instance.playerStats.playerPower) + 12;
        // Arcana 2 and power 3 give 2+3+12 = 17 for both values.
        secondValue = PlayerManager.instance.playerStats.playerArcana + (PlayerManager.instance.playerStats.playerPower) + 12;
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
