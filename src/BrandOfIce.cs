/*
 * Turns the player's frost into healing, applies 100 frost through EffectManager, and then
 * destroys itself.
 */
using UnityEngine;

public class BrandOfIce : MonoBehaviour, IplayableCard
{
    public GameEvent updateEvent;//update effect totals

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string newDesc = "<b>Cleanse</b> all frost and <b>Heal</b> for frost removed;\n<b>Frost</b> 100;\n<b>Destroyed</b> after use";

        return newDesc;

    }

    /// <summary>
    /// Cleanse all frost; Hit enemy with 100 frost;
    /// </summary>
    public void UseCard(bool player)
    {


        // The heal must read frostAmount before the next line zeroes it; in the other order it
        // would heal nothing.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.frostAmount);
        PlayerManager.instance.playerStats.frostAmount = 0;
        // Raised after the change so listeners refresh the shown effect totals.
        updateEvent.Raise();
        // The frost amount is fixed at 100 and does not depend on player stats.
        EffectManager.instance.SetEffect("frost", true, 100);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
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
