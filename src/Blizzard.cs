/*
 * Deals arcana-scaled damage to the enemy and applies frost of the same size, with damage and
 * frost both taken from GetTotal. The description and the play both recompute the values first, so
 * they follow the current arcana.
 */
using UnityEngine;

public class Blizzard : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + totalValue + " damage;\n<b>Frost</b> " + secondaryValue;
        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // The true flag and the amount are passed through to EffectManager, which applies the
        // frost after the damage has been dealt.
        EffectManager.instance.SetEffect("frost", true, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {

        totalValue = PlayerManager.instance.playerStats.playerArcana * 6;
        // Both values are arcana times six, so arcana 5 gives 30 damage and 30 frost.
        secondaryValue = PlayerManager.instance.playerStats.playerArcana * 6;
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
