/*
 * Card that grants armor from the sum of arcana and power and applies fortify 3, then destroys
 * itself.
 */
using UnityEngine;

public class BlessedShield : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Gain " + totalValue.ToString() + " defense;\n";
        string xPart2 = "<b>Fortify</b> 3;\n";
        string xPart3 = "<b>Consumed</b> ";

        string final = xPart1 + xPart2 + xPart3;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", true, 3);

        //remove object
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: arcana 2 and power 3 give 2*(2+3+12) = 34 defense; with both stats at 0 the
        // result is 24.
        totalValue = 2 * ( PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower + 12);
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
