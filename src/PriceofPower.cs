using UnityEngine;

public class PriceOfPower : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The strength total <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The secondary total to be lost per turn <see cref="int"/> value.
    /// </summary>
    private int secondValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string undoomTxt = "<b>Strengthen</b> " + totalValue.ToString() + ";\nSuffer " + secondValue.ToString() + " damage every turn";
        string result = undoomTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Stays as an untimed status effect for the rest of the fight, until RemoveEffect is
        // called.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Suffer " + secondValue.ToString() + " damage every turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        EffectManager.instance.SetEffect("strengthen", true, totalValue);
        // Keeps the played card's data, because this object outlives the play.
        thisCard = FightManager.instance.playedCard;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public int GetTotal()
    {
        // Both values are arcana times 5. With arcana 3 this gives strengthen 15 and 15
        // self-damage every turn.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 5;
        secondValue = PlayerManager.instance.playerStats.playerArcana * 5;
        return totalValue;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to lose health at the start of player turn
    /// </summary>
    public void PlayerTurnStart()
    {
        // Lowers currentHealth directly, skipping Damager. It uses secondValue as it was when the
        // card was used.
        PlayerManager.instance.playerStats.currentHealth -= secondValue;
        // Plays the animation every time the cost is paid.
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
