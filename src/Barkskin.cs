/*
 * Card that grants armor from power and regen from arcana, then destroys itself. GetTotal fills
 * both fields before either is read.
 */
using UnityEngine;
public class Barkskin : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Gain " + totalValue.ToString() + " defense;\n";
        string xPart2 = "<b>Regen</b> " + secondValue.ToString() + ";\n";
        string xPart3 = "<b>Consumed</b>";

        string final = xPart1 + xPart2 + xPart3;
        return final;

    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("regen", true, secondValue);


        //remove self
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Example: power 5 gives 35 defense and arcana 2 gives regen 12. Only totalValue is
        // returned, so callers wanting the regen read the field.
        totalValue = 30 + (PlayerManager.instance.playerStats.playerPower);
        secondValue = PlayerManager.instance.playerStats.playerArcana + 10;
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
