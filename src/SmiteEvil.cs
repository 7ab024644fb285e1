/*
 * A plain damage card whose amount adds power and arcana to a base of 10. It is recomputed on each
 * description and play, so stat changes show at once.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class SmiteEvil : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
        string mytext = "Deal "+totalValue+" damage";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // totalValue is refreshed by GetTotal on the line above, so the damage matches the text
        // shown.
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 4 and arcana 2 give 10+4+2 = 16 damage.
        totalValue = 10+PlayerManager.instance.playerStats.playerPower+PlayerManager.instance.playerStats.playerArcana;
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
