/*
 * Deals direct damage to the enemy and applies poison, both scaling with the player's arcana and
 * power, then destroys itself.
 */
using UnityEngine;

public class EnvenomedBlade : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondValue;

    private int turns;

    public EnvenomedBlade()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Poison</b> " + secondValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("poison", callNow: true, secondValue);
        RemoveEffect();
    }

    /// <summary>
    /// Returns only the damage; the poison amount is left in secondValue for the description and
    /// for UseCard.
    /// </summary>
    public int GetTotal()
    {
        // With arcana 2 and power 3, damage is 3 × (3 + 2 + 3) = 24 and poison is 2 + 3 + 12 = 17.
        totalValue = 3 * (3 + PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower);
        secondValue = PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower + 12;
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
