/*
 * Applies a deflect effect to the player, scaled by power, then removes itself. The value is
 * recomputed before each description and play.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Testofmight : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
        string mytext = "<b>Deflect</b> " + totalValue;
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // The second argument true marks the effect as the player's, as in the other player-only
        // cards.
        EffectManager.instance.SetEffect("deflect", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Power 3 gives (3+12)*2 = 30 deflect.
        totalValue = (PlayerManager.instance.playerStats.playerPower + 12) * 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        //We dont need monster values for this card
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
    #endregion API
}
