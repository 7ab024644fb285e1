/*
 * A single-target attack card whose damage scales equally with expertise and power. The amount is
 * recomputed on every description request and every play, so the shown number always follows the
 * current stats.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class GustOfWindDance : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    /// <summary>
    /// Nine per point of each stat, e.g. expertise 2 and power 3 give 9*2 + 9*3 = 45.
    /// </summary>
    public int GetTotal()
    {
        totalValue = 9 * PlayerManager.instance.playerStats.playerExpertise + 9 * PlayerManager.instance.playerStats.playerPower;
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
