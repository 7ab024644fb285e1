/*
 * Trades the player's health for damage and armor. GetTotal fills both the self-damage
 * (totalValue) and the larger shared damage/armor amount (secondaryValue). UseCard spends them in
 * order: enemy damage, then player armor, then health loss.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class ThePact : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    private int secondaryValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Suffer " + totalValue + " damage;\nGain " + secondaryValue + " defense;\nDeal " + secondaryValue + " damage";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(secondaryValue);
        Damager.PlayerArmor(secondaryValue);
        // Health is reduced directly on the stats, not through Damager, and the result is not
        // clamped, so it can go below zero.
        PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - totalValue;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = 10 + PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana;
        // Power 2 and arcana 3 give a 15 health cost and 35 damage and 35 defense.
        secondaryValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 2)*5;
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
