/*
 * Turns into a lasting player status box that damages the enemy at each StartOfPlayerTurn call.
 * The damage is fixed when UseCard runs: StartOfPlayerTurn reuses the stored totalValue and does
 * not recompute it. The box has no round counter and is removed only through RemoveEffect.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Tempest : MonoBehaviour, IplayableCard
{
    #region Variables
    /// <summary>
    /// Set by GetTotal inside UseCard and read later on each turn trigger, so it keeps the arcana
    /// value from the moment of play.
    /// </summary>
    public int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
    	string mytext = "Deal " + totalValue + " damage at the start of every player turn";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + totalValue + " damage at the start of every player turn";
        // The round counter is hidden because this effect has no duration.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        // Arcana 4 gives (4+1)*3 = 15 per turn.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + 1)*3;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    /// <summary>
    /// Deals the stored amount and plays the box's trigger animation. It does not update any
    /// counter.
    /// </summary>
    public void StartOfPlayerTurn(){
        Damager.EnemyDamage(totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
    #endregion API
}
