/*
 * Card that applies a "frost" effect whose strength comes from arcana. GetTotal runs before both
 * the description and UseCard, so the number printed after the translated label is the one passed
 * to EffectManager. Using the card removes its object through RemoveEffect.
 */
using UnityEngine;

public class Frostbolt : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string expose = LocalMan.instance.ToTranslate("Frost", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string description = expose + " " + totalValue.ToString() + ";\n" + consume; 
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("frost",true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana 2 gives 2+4 = 6.
        totalValue = PlayerManager.instance.playerStats.playerArcana + 4;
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
