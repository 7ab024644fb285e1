/*
 * Deals arcana-scaled damage to the enemy and applies burn with the effect manager's flag set both
 * ways. GetTotal fills both fields at once: totalValue is arcana times 2 plus 8, and
 * secondaryValue is arcana times 2. The description and UseCard both call it first, so the shown
 * and applied numbers agree.
 */
using UnityEngine;

public class VolatileMixture : MonoBehaviour , IplayableCard
{
    private int totalValue;
    private int secondaryValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Deal_damage" , true , totalValue);
        string second  = LocalMan.instance.ToTranslate("VoltDesc", false, 0);
        string third  = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string fourth  = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second+ " " + secondaryValue.ToString() + ";\n" + third+ ";\n" +fourth;
        return desc;
    }


    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("burn", true, secondaryValue);
        // Both calls use the same burn amount; the second differs only in the flag.
        EffectManager.instance.SetEffect("burn", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana * 2 + 8;
        // Example: arcana 3 gives 14 damage and burn 6.
        secondaryValue = PlayerManager.instance.playerStats.playerArcana * 2;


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

    #endregion
}
