/*
 * Grants armor and an evasion effect, both derived from arcana, then removes itself. GetTotal sets
 * the armor amount and the evasion amount together. Callers that use only its return value get
 * only the armor number.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class SpectralArmor : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    private int secondValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
    	string mytext = "Gain " + totalValue + " defense;\n<b>Evasion</b> " + secondValue + ";\n<b>Consumed</b> ";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        // The true flag goes with the player side here, and evasion uses secondValue, not the
        // returned total.
        EffectManager.instance.SetEffect("evasion", true, secondValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana 3 gives 12 defense and evasion 5.
        totalValue = 4 * PlayerManager.instance.playerStats.playerArcana;
        secondValue = PlayerManager.instance.playerStats.playerArcana+2;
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
