/*
 * Deals arcana-based damage and applies a larger arcana-based burn to the enemy, then destroys
 * itself.
 */
using UnityEngine;

public class FlameStrike : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondValue;

    public FlameStrike()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Burn</b> " + secondValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("burn", callNow: true, secondValue);
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana + 30;
        // Burn scales three times as fast as damage: arcana 2 gives 32 damage and burn 36.
        secondValue = PlayerManager.instance.playerStats.playerArcana * 3 + 30;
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
