/*
 * A consumed attack card whose damage scales with the sum of arcana and expertise. The amount is
 * recomputed on each description request and each play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class IceShot : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Adding 4 before doubling, so arcana 2 and expertise 3 give (2 + 3 + 4) * 2 = 18.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise + 4) * 2;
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
