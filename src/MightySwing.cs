/*
 * An attack card usable by either side, where the player flag picks the stat formula and the
 * target. The description and the play run the same branch, so the shown number matches the damage
 * dealt by that side.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class MightySwing : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string desc = "Deal " + totalValue.ToString() + " damage";
        return desc;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();
            // The monster version hits the player through Damager.PlayerDamage.
            Damager.PlayerDamage(totalValue);
        }


        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 4 gives 18 + 8 = 26.
        totalValue = 18 + 2 * PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy power 5 gives 3 + 10 = 13.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyPower * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
