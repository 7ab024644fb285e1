/*
 * Gives the player armor and damages the enemy by one shared amount scaled by expertise. The
 * amount is refreshed from live stats before the text is built and again before the card is
 * played.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Skulk : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Gain " + totalValue + " defense;\nDeal " + totalValue + " damage";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Armor is applied before the damage, and both use the same value.
        Damager.PlayerArmor(totalValue);
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // With expertise 3 this is 4*3+8 = 20 defense and 20 damage.
        totalValue = ((4*PlayerManager.instance.playerStats.playerExpertise) +8);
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
