using UnityEngine;

public class SealTheBlight : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The dot total <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The secondary total poison added per turn <see cref="int"/> value.
    /// </summary>
    private int secondValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string undoomTxt = LocalMan.instance.ToTranslate("Poison");
        // Passes secondValue into the localized text, so the per-turn amount shows in the
        // description.
        string sealtheblightTxt = LocalMan.instance.ToTranslate("SealBlightDesc", true, secondValue);
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = undoomTxt + " " + totalValue.ToString() + ";\n" + sealtheblightTxt + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Stays in the status area with no round counter, so it keeps firing every turn until
        // RemoveEffect is called.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>poison</b> " + secondValue.ToString() + " every turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        EffectManager.instance.SetEffect("poison", true, totalValue);
        // Keeps the played card's data, because this object outlives the play.
        thisCard = FightManager.instance.playedCard;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public int GetTotal()
    {
        // Expertise plus 20 gives the poison applied at once. With expertise 3 that is 23.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + (10 + 10);
        // Arcana plus 10 gives the poison added at the start of each player turn. With arcana 4
        // that is 14.
        secondValue = PlayerManager.instance.playerStats.playerArcana + 10;
        return totalValue;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to add poison at the start of player turn
    /// </summary>
    public void PlayerTurnStart()
    {
        // Adds secondValue as it was when the card was used.
        EffectManager.instance.SetEffect("poison", true, secondValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
    /// <summary>
    /// Class interface method to remove effect instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
