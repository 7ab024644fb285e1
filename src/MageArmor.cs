/*
 * A defense card that grants armor scaled by arcana. The amount is recomputed before both the
 * description and the play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class MageArmor : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Gain " + totalValue.ToString() + " <b>defense</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Arcana 4 gives 25 + 4*3 = 37.
        totalValue = 25 + PlayerManager.instance.playerStats.playerArcana * 3;
        return totalValue;
    }
    
    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
