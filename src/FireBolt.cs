/*
 * Deals arcana-based damage to the enemy and applies burn through EffectManager, then destroys
 * itself.
 */
using UnityEngine;

public class FireBolt : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondaryValue;

    public FireBolt()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Burn</b> " + secondaryValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("burn", callNow: true, secondaryValue);
        RemoveEffect();
    }

    /// <summary>
    /// Returns the damage; the burn amount is kept in secondaryValue for the description and
    /// UseCard.
    /// </summary>
    public int GetTotal()
    {
        // Arcana 5 gives 10 damage and burn 25; burn keeps its base of 20 even at zero arcana,
        // while damage drops to 0.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 2;
        secondaryValue = PlayerManager.instance.playerStats.playerArcana + 20;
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
