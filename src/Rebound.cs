/*
 * Defensive card that grants the player deflect equal to power + 20 through EffectManager and then
 * destroys itself.
 */
using UnityEngine;

public class Rebound : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total deflect <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string preciseTxt = LocalMan.instance.ToTranslate("Deflect").ToString();
        string result = preciseTxt + " " + totalValue.ToString();
        return result;
    }

    public void UseCard(bool player)
    {
        // Recomputes so the deflect granted matches the current power, not the value from when the
        // text was built.
        GetTotal();
        EffectManager.instance.SetEffect("deflect", true, totalValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Power 5 gives deflect 25; with power 0 the card still grants 20.
        totalValue = PlayerManager.instance.playerStats.playerPower + 20;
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
