/*
 * Card that grants armor scaled steeply by power and applies fortify 15, then destroys itself.
 */
using UnityEngine;

public class ParagonOfMight : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Gain " + totalValue.ToString() + " defense;\n";
        string xPart2 = "<b>Fortify</b> 15;\n";
        string xPart3 = "<b>Consumed</b>";

        string final = xPart1 + xPart2 + xPart3;
        return final;

    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", true, 15);

        //remove object
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Example: power 3 gives 3*10+35 = 65 defense; each point of power adds 10.
        totalValue = (PlayerManager.instance.playerStats.playerPower * 10) + 35;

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
