/*
 * Status effect card that waits for the next consume card the player plays and returns that card
 * instead of letting it be consumed. A potion goes back to the available potions; any other card
 * goes to the discard pile and out of the consumed list. UseCard parks the object in the player
 * status area. PlayerPlayedCard does the work and then destroys the object, so only one card
 * benefits.
 */
using UnityEngine;

public class OneOntheHouse : MonoBehaviour, IplayableCard
{
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string undoomTxt = LocalMan.instance.ToTranslate("OnTheHouseDesc").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = undoomTxt + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Next consume card played is not consumed";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to return the next consumed card played and remove the effect
    /// </summary>
    public void PlayerPlayedCard()
    {
        // The name check keeps this card's own play, which its description marks as consumed, from
        // spending the effect. Cards without the consume effect are ignored and leave the effect
        // waiting.
        if (FightManager.instance.playedCard.cardName != "One on the House" && FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.consume))
        {
            if (FightManager.instance.playedCard.cardKeywords.Contains("potion"))
            {
                PlayerManager.instance.playerStats.potionsAvailable.Add(FightManager.instance.playedCard);
            }
            else
            {
                PlayerManager.instance.playerStats.playerDiscard.Add(FightManager.instance.playedCard);
                FightManager.instance.consumedcards.Remove(FightManager.instance.playedCard);
            }
            // The count text is updated on both branches, although only the non-potion branch
            // changes the discard pile.
            FightManager.instance.discardAreaCardCount.text = PlayerManager.instance.playerStats.playerDiscard.Count.ToString();
            RemoveEffect();
        }
    }
    /// <summary>
    /// Class interface method to remove effect instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
