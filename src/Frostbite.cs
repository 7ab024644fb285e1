/*
 * Deals arcana-based damage and applies arcana-based frost to the enemy, then destroys itself.
 */
using UnityEngine;

public class Frostbite : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondaryValue;

    public Frostbite()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Frost</b> " + secondaryValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("frost", callNow: true, secondaryValue);
        RemoveEffect();
    }

    /// <summary>
    /// Returns the damage; the frost amount is kept in secondaryValue.
    /// </summary>
    public int GetTotal()
    {
        // Arcana 3 gives 3 × 3 + 10 = 19 damage and 3 × 2 + 12 = 18 frost.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 3 + 10;
        secondaryValue = PlayerManager.instance.playerStats.playerArcana * 2 + 12;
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
