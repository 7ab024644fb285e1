/*
 * Adds an evasion effect to the player equal to expertise plus arcana plus 6, then destroys
 * itself. The value is recomputed before each description and play.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class SpeedUp : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "<b>Evasion</b> " + totalValue + ";\n<b>Consumed</b> ";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Evasion is applied through EffectManager, not Damager, so it is tracked as an effect
        // stack.
        EffectManager.instance.SetEffect("evasion", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise 2 and arcana 1 give evasion 9.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana + 6;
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
