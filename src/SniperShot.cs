/*
 * Deals expertise-scaled damage and grants a smaller, equally scaled amount of armor. GetTotal
 * fills both fields at once, so either field is current only after GetTotal has run.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class SniperShot : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    /// <summary>
    /// Armor amount. It is set only as a side effect of GetTotal, which returns just the damage
    /// value.
    /// </summary>
    private int secondValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Deal " + totalValue + " damage;\nGain " + secondValue + " defense";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Damager.PlayerArmor(secondValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Both values grow by 3 per expertise point and differ by a fixed 10: expertise 2 gives 31
        // damage and 21 defense.
        totalValue = 25 + (PlayerManager.instance.playerStats.playerExpertise*3);
        secondValue = 15 + (PlayerManager.instance.playerStats.playerExpertise*3);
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
