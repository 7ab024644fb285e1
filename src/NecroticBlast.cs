/*
 * Attack card that deals expertise-based damage and applies weaken scaled by arcana. GetTotal
 * fills both fields, so it runs before the description and before the play.
 */
using UnityEngine;

public class NecroticBlast : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// Weaken amount, set only by GetTotal alongside totalValue.
    /// </summary>
    private int secondValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string weakenTxt = LocalMan.instance.ToTranslate("Weakness").ToString();
        string result = damageTxt + ";\n" + weakenTxt + " " + secondValue.ToString();
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", true, secondValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Expertise 4 gives (4 + 12) × 3 = 48 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + (5 + 7)) * 3;
        // Arcana / 3 is integer division, so arcana 7 gives 2 and arcana 2 gives 0 weaken before
        // CeilToInt sees the value.
        secondValue = Mathf.CeilToInt(PlayerManager.instance.playerStats.playerArcana / 3);
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove effect instance
    /// </summary>
    public void EndEffect()
    {
        // Ending the effect only destroys the card object; nothing else is undone.
        RemoveEffect();
    }
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
