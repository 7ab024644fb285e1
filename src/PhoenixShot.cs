/*
 * Attack card that deals (expertise + 18) × 3 damage plus a fixed burn of 83 that does not scale
 * with stats.
 */
using UnityEngine;

public class PhoenixShot : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string burnTxt = LocalMan.instance.ToTranslate("Burn").ToString();
        // The 83 is written separately here and in UseCard, so both must change together.
        string result = damageTxt + ";\n" + burnTxt + " " + 83.ToString();
        return result;
    }

    public void UseCard(bool player)
    {
        // Must run before EnemyDamage so totalValue holds the current figure.
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("burn", true, 83);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Expertise 2 gives (2 + 18) × 3 = 60 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + (15 + 3)) * 3;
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
