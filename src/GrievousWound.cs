/*
 * Applies bleed and expose to the enemy at the same power-based amount through EffectManager, then
 * destroys itself.
 */
using UnityEngine;

public class GrievousWound : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public GrievousWound()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Bleed</b> " + totalValue + ";\n<b>Expose</b> " + totalValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Both effects use the one value computed above; bleed is set before expose.
        EffectManager.instance.SetEffect("bleed", callNow: true, totalValue);
        EffectManager.instance.SetEffect("expose", callNow: true, totalValue);
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 9 bleed and 9 expose; at zero power both are 6.
        totalValue = 6 + PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
