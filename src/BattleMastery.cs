/*
 * Card that applies strengthen and bolster, both derived from power, and then removes itself.
 */
using UnityEngine;

public class BattleMastery : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "<b>Strengthen</b> " + totalValue.ToString() + ";\n";
        string xPart2 = "<b>Bolster</b> " + secondValue.ToString() + ";\n";
        string xPart3 = "<b>Consumed</b> ";

        string final = xPart1 + xPart2 + xPart3;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        EffectManager.instance.SetEffect("strengthen", true, totalValue);
        EffectManager.instance.SetEffect("bolster", true, secondValue);

        //remove object
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Strengthen is always two above bolster: power 4 gives strengthen 6 and bolster 4; power
        // 0 gives strengthen 2 and bolster 0, and SetEffect is still called with the zero.
        totalValue = 2 + PlayerManager.instance.playerStats.playerPower;
        secondValue = PlayerManager.instance.playerStats.playerPower;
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
