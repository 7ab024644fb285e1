/*
 * Applies a shock effect to the enemy whose strength equals the player's arcana, then destroys
 * itself. The amount is recomputed from current stats each time the text is built or the card is
 * played.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Shock : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "<b>Shock</b> " + totalValue + ";\n<b>Consumed</b>";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // The amount is read by GetTotal just above: arcana 5 sends shock 5.
        EffectManager.instance.SetEffect("shock", true, totalValue);
        // RemoveEffect only destroys this object, so it ends the play the same way Destroy does in
        // the other cards.
        RemoveEffect();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana;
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
