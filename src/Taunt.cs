/*
 * Places a one-round status box in the player's effect area. While it stays there, it cancels
 * non-attack cards the enemy plays. UseCard moves this object into the effect area instead of
 * destroying it, and EndOfEnemyturn removes it.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Taunt : MonoBehaviour, IplayableCard
{
    #region Variables
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	string mytext = "Enemy can not play defense card next turn";
        return mytext;
    }

    public void UseCard(bool player)
    {
        // The card data is taken from the fight's current playedCard, because this object lives on
        // as an effect box after the play.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Enemy can not <b>play</b> defense card next turn";
        // Rounds is set before UpdateEffect so the refreshed box shows a count of 1.
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    /// <summary>
    /// Cancels the enemy's just-played card when it is not an attack: it marks the play as not
    /// having happened, destroys the played card's object, and clears the reference. Attack cards
    /// pass through untouched.
    /// </summary>
    public void EnemyPlayedCard(){
        if(!FightManager.instance.playedCard.isAttack){
            FightManager.instance.cardActuallyPlayed = false;
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
        }
    }

    /// <summary>
    /// Ends the taunt after a single enemy turn, whatever rounds counter is shown.
    /// </summary>
    public void EndOfEnemyturn(){
        RemoveEffect();
    }

    public int GetTotal()
    {
        //No values for this card
        return 0;
    }

    public int MonsterTotal()
    {
        //We dont need monster values for this card
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
    #endregion API
}
