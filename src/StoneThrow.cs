/*
 * A damage card scaled by arcana with a base of 12. It refreshes the amount from current stats
 * before describing or playing.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class StoneThrow : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Deal " + totalValue + " damage";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // The card object is destroyed right after the damage call.
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Multiplication binds first: arcana 4 gives 3*4+12 = 24.
        totalValue = 3*PlayerManager.instance.playerStats.playerArcana + 12;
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
