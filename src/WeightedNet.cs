/*
 * Deals damage based on power and expertise, applies weaken 3 through EffectManager, and destroys
 * itself. GetTotal runs first so the shown and dealt totals match.
 */
using UnityEngine;

public class WeightedNet : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string newDesc = "Deal " + totalValue.ToString() + " damage;\n<b>Weakness</b> 3";

        return newDesc;

    }

    /// <summary>
    /// Deal damage; Proc weakness
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // The weaken amount is fixed at 3.
        EffectManager.instance.SetEffect("weaken", true, 3);
        RemoveEffect();
    }

    /// <summary>
    /// Total value is (power +4) times (expertise +4)
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        // Power 2 and expertise 3 give 6 * 7 = 42; with both stats at 0 it still gives 16.
        totalValue = (4 + PlayerManager.instance.playerStats.playerPower) * (4 + PlayerManager.instance.playerStats.playerExpertise);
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
