/*
 * Deals expertise-scaled damage three times in a row and raises cardUsed between hits. The per-hit
 * amount is refreshed from live stats before the text and the play.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class TrippleShot : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    /// <summary>
    /// Raised after the second and the third hit but not after the first, so it fires twice per
    /// play.
    /// </summary>
    public GameEvent cardUsed;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
    	string mytext = "Deal " + totalValue + " damage 3 times";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Damager.EnemyDamage(totalValue);
        cardUsed.Raise();
        Damager.EnemyDamage(totalValue);
        cardUsed.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // The product is already an int, so the rounding leaves it unchanged: expertise 4 gives 12
        // per hit, 36 in total.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerExpertise*3);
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
