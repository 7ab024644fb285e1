/*
 * Card that grants the player armor scaled by arcana and applies a fixed weaken of 2 through
 * EffectManager, then destroys itself.
 */
using UnityEngine;

public class AntiMagicCircle : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Gain " + totalValue.ToString() + " defense;\n";
        string xPart2 = "<b>Weakness</b> 2";

        string final = xPart1 + xPart2;
        return final;

    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.PlayerArmor( totalValue);
        EffectManager.instance.SetEffect("weaken", true, 2);

        //remove object
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: arcana 4 gives 18 + 3*4 = 30 defense; arcana 0 still gives 18.
        totalValue = 18 + (3 * PlayerManager.instance.playerStats.playerArcana);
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
