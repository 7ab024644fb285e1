/*
 * Deals damage scaled by expertise and arcana. It then sums the player's poison, expose, burn,
 * frost, weakened, bleed and shock amounts, zeroes each one, and applies the total as poison.
 * UseCard then raises updateEvent and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class ToxicTransportation : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    /// <summary>
    /// Raised after the stats change, after SetEffect and before the object is destroyed.
    /// </summary>
    public GameEvent updateEvent;
    /// <summary>
    /// Accumulator for the moved amounts. It is not reset at the start of UseCard, so it begins
    /// from whatever value the instance holds, which is 0 unless set on the object.
    /// </summary>
    public int val;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Deal " + totalValue + " damage;\nTransfer all negative effects to enemy as poison\n<b>Consumed</b>";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // Each stat is added and then zeroed only when non-zero. Any non-zero value, negative
        // included, is added to the sum.
        if(PlayerManager.instance.playerStats.poisonAmount != 0){
            val += PlayerManager.instance.playerStats.poisonAmount;
            PlayerManager.instance.playerStats.poisonAmount = 0;
        }
        if(PlayerManager.instance.playerStats.exposeAmount != 0){
            val += PlayerManager.instance.playerStats.exposeAmount;
            PlayerManager.instance.playerStats.exposeAmount = 0;
        }
        if(PlayerManager.instance.playerStats.burnAmount != 0){
            val += PlayerManager.instance.playerStats.burnAmount;
            PlayerManager.instance.playerStats.burnAmount = 0;
        }
        if(PlayerManager.instance.playerStats.frostAmount != 0){
            val += PlayerManager.instance.playerStats.frostAmount;
            PlayerManager.instance.playerStats.frostAmount = 0;
        }
        if(PlayerManager.instance.playerStats.weakenedAmount != 0){
            val += PlayerManager.instance.playerStats.weakenedAmount;
            PlayerManager.instance.playerStats.weakenedAmount = 0;
        }
        if(PlayerManager.instance.playerStats.bleedAmount != 0){
            val += PlayerManager.instance.playerStats.bleedAmount;
            PlayerManager.instance.playerStats.bleedAmount = 0;
        }
        if(PlayerManager.instance.playerStats.shockAmount != 0){
            val += PlayerManager.instance.playerStats.shockAmount;
            PlayerManager.instance.playerStats.shockAmount = 0;
        }
        // With poison 3 and burn 2 and the other stats at zero, val is 5 and poison 5 is applied.
        // SetEffect is called even when the sum is 0.
        EffectManager.instance.SetEffect("poison", true, val);
        updateEvent.Raise();
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Expertise 2 and arcana 1 give 5*(3+2+1) = 30 damage.
        totalValue = 5 * (3 + PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana);
        return totalValue;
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
