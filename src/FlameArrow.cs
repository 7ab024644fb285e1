/*
 * Deals expertise-based damage and applies a fixed burn of 35 to the enemy, then destroys itself.
 */
using UnityEngine;

public class FlameArrow : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public FlameArrow()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Burn</b> 35";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // The burn amount is written out here and in the description string separately, so both
        // must change together.
        EffectManager.instance.SetEffect("burn", callNow: true, 35);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise 4 gives 4 × 5 + 10 = 30 damage.
        totalValue = PlayerManager.instance.playerStats.playerExpertise * 5 + 10;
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
