/*
 * Becomes a lasting status box in the player's effect area that gives the enemy bleed equal to
 * player power at the end of each player turn. UseCard sets totalValue once, and EndOfPlayerTurn
 * reuses that stored value, so later changes to power do not alter the bleed.
 */
using UnityEngine;

public class Skewer : MonoBehaviour, IplayableCard
{
    int totalValue;//holds the total value

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            // MonsterTotal returns 0 without writing totalValue, so an enemy-side description
            // shows whatever value is already stored, which is 0 before any GetTotal call.
            MonsterTotal();
        }


        string dmgText = LocalMan.instance.ToTranslate("SkewerDesc", true, totalValue);

        string newDesc = dmgText + ";\n" + LocalMan.instance.ToTranslate("Consumed", false);

        return newDesc;

    }

    /// <summary>
    /// Bleed enemy every turn
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Enemy gains <b>bleed</b> " + totalValue.ToString() + " every turn";
        // The effect has no round limit, so its counter is hidden.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EndOfPlayerTurn()
    {

        EffectManager.instance.SetEffect("bleed", true, totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
