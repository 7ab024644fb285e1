/*
 * Deals expertise-based damage and applies an equal amount of burn to the enemy, then destroys
 * itself.
 */
using UnityEngine;

public class Firebomb : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondaryValue;

    public Firebomb()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + secondaryValue + " damage;\n<b>Burn</b> " + totalValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(secondaryValue);
        EffectManager.instance.SetEffect("burn", callNow: true, totalValue);
        RemoveEffect();
    }

    /// <summary>
    /// secondaryValue holds the damage and totalValue the burn, which is what GetTotal returns.
    /// </summary>
    public int GetTotal()
    {
        // Both values use the same formula: expertise 3 gives 22 damage and 22 burn.
        secondaryValue = PlayerManager.instance.playerStats.playerExpertise * 4 + 10;
        totalValue = PlayerManager.instance.playerStats.playerExpertise * 4 + 10;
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
