/*
 * Attack card that deals damage equal to expertise and then applies a fixed bleed of 9 through
 * EffectManager. GetTotal sets both values, so it runs before the text and before the play.
 */
using UnityEngine;

public class RazorShuriken : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The total bleed <see cref="int"/> value.
    /// </summary>
    private int secondaryValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string bleedText = LocalMan.instance.ToTranslate("Bleed").ToString();
        string result = damageTxt + ";\n" + bleedText + " " + secondaryValue.ToString();
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Damage lands before the bleed is applied.
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", true, secondaryValue);
        Destroy(this.gameObject);

    }
    public int GetTotal()
    {
        // No base amount is added, so expertise 0 means the hit itself deals 0.
        totalValue = PlayerManager.instance.playerStats.playerExpertise;
        // Bleed is 3 × 3 = 9 regardless of stats.
        secondaryValue = 3 * 3;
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
