/*
 * Healing card that restores 2 × (power + 12) health through Damager.PlayerHeal and destroys
 * itself; it adds no regen effect.
 */
using UnityEngine;

public class RallyHeal : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total heal <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // Recomputes first so the shown heal tracks the current power.
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Heal_health", true, totalValue);
        string result = damageTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(totalValue);
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        // Power 0 heals 24; power 3 heals 2 × 15 = 30.
        totalValue = 2 * (PlayerManager.instance.playerStats.playerPower + 12);
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
