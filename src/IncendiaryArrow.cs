/*
 * Attack card whose damage and burn amount are the same number, expertise plus 29. GetTotal
 * computes it into totalValue before both the description and the play use it.
 */
using UnityEngine;

public class IncendiaryArrow : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // Refreshes totalValue so the text reflects the current expertise rather than an earlier
        // value.
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string burnTxt = LocalMan.instance.ToTranslate("Burn").ToString();
        string result = damageTxt + ";\n" + burnTxt + " " + totalValue.ToString();
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("burn", true, totalValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Expertise 5 gives 5 + (15 + 14) = 34 damage and burn 34.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + (15 + 7 * 2);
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
