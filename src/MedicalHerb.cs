/*
 * Consumable healing card that heals the player at once by arcana plus expertise plus 6 and
 * applies regen of the same amount, then destroys itself.
 */
using UnityEngine;

public class MEdicalHerb : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The heal total <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // Recomputes before building the text so the shown number matches what UseCard will apply.
        GetTotal();
        string healTxt = LocalMan.instance.ToTranslate("Regen").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = healTxt + " " + totalValue.ToString() + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(totalValue);
        EffectManager.instance.SetEffect("regen", true, totalValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Arcana 3 and expertise 4 give 3 + 4 + 6 = 13 heal and regen 13.
        totalValue = PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise + (3 + 3);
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
