/*
 * A defense card that grants armor scaled by the sum of power and expertise. The amount is
 * recomputed before both the description and the play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using UnityEngine.SceneManagement;


public class Parry : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Gain " + totalValue.ToString() + " defense";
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
        // Power 2 and expertise 3 give (2 + 3) * 3 + 23 = 38.
        totalValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise) * 3 + 23;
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
