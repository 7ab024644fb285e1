/*
 * Card that deals damage from power and applies a fixed burn of 38. The description writes the
 * same 38 as a string, so the two must be changed together.
 */
using UnityEngine;

public class BlazingDynamo : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage;\n";
        string xPart2 = "<b>Burn</b> " +"38";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("burn", true, 38);


        //remove self
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: power 3 gives 3*2+20 = 26 damage.
        totalValue = (PlayerManager.instance.playerStats.playerPower * 2) + 20;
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
