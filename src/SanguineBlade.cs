/*
 * Consumable attack card scaled by power. It deals (power + 9) × 6 damage and applies leech of
 * power × 3 through EffectManager, then destroys itself.
 */
using UnityEngine;

public class SanguineBlade : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The leech amount <see cref="int"/> value.
    /// </summary>
    private int secondaryValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string leechTxt = LocalMan.instance.ToTranslate("Leech").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = damageTxt + ";\n" + leechTxt + " " + secondaryValue.ToString() + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        // Fills both totalValue and secondaryValue, which the next two calls read.
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("leech", true, secondaryValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Power 2 gives (2 + 9) × 6 = 66 damage; power 0 still gives 54.
        totalValue = (PlayerManager.instance.playerStats.playerPower + (3 * 3)) * 6;
        // Leech has no base, so power 0 applies leech 0 and power 2 applies leech 6.
        secondaryValue = PlayerManager.instance.playerStats.playerPower * 3;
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
