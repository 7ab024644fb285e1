using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class SynapticOverload : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
    	string mytext = "<b>Evasion</b> "+totalValue+";\n<b>Consumed</b>";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("evasion", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise;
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
