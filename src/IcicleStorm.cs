/*
 * An attack card that deals arcana-scaled damage plus the current enemy's frost amount. GetTotal
 * checks the game state first so the description can still be built when no fight or enemy exists,
 * falling back to the base amount alone.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class IcicleStorm : MonoBehaviour, IplayableCard
{
    private int totalValue;
        
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\nDeal bonus damage based on enemy frost";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Outside a game the enemy reference is not read at all.
        if (GameManager.instance.inGame)
        {
            // Inside a game the enemy may still be missing, so the null check keeps the frost read
            // from failing.
            if (GameManager.instance.currentEnemy != null)
            {
                // Arcana 5 with enemy frost 7 gives (5 + 15) * 3 + 7 = 67.
                totalValue = (PlayerManager.instance.playerStats.playerArcana + 15) * 3 + GameManager.instance.currentEnemy.frostAmount;
            }
            else
            {
                totalValue = (PlayerManager.instance.playerStats.playerArcana + 15) * 3;
            }
        }
        else
        {
            // Arcana 5 gives (5 + 15) * 3 = 60 with no frost bonus.
            totalValue = (PlayerManager.instance.playerStats.playerArcana + 15) * 3;
        }
        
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
