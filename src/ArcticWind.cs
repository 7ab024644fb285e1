/*
 * Card that applies frost equal to a value computed from arcana, then destroys its own object.
 */
using UnityEngine;

public class ArcticWind : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "<b>Frost</b> " + totalValue.ToString() + ";\n";
        string xPart2 = "<b>Consumed</b>";

        string final = xPart1 + xPart2;
        return final;


    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        EffectManager.instance.SetEffect("frost", true, totalValue) ;

        //remove self
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Example: arcana 3 gives 10 + 5*3 = 25 frost; the same number feeds both the description
        // and the effect.
        totalValue = 10 + (5 * PlayerManager.instance.playerStats.playerArcana);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
