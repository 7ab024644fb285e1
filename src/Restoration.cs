/*
 * Consumable healing card that heals at once by expertise + arcana + 9 and applies regen of the
 * same amount, then destroys itself in UseCard.
 */
using UnityEngine;

public class Restoration : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total heal <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    private int secondTotal;
    private int turns;
    public GameEvent updateEffect;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string preciseTxt = LocalMan.instance.ToTranslate("Regen").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = preciseTxt + " " + totalValue.ToString() + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        // Must run first, because it fills totalValue and secondTotal before they are used below.
        GetTotal();
        Damager.PlayerHeal(totalValue);
        turns = secondTotal;
        thisCard = FightManager.instance.playedCard;
        EffectManager.instance.SetEffect("regen", true, totalValue);
        // Destroys the object right after, so nothing in this class carries into later turns.
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Expertise 2 and arcana 3 give 2 + 3 + 9 = 14 heal and regen 14.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana + (3 * 3);
        secondTotal = PlayerManager.instance.playerStats.playerArcana;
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
