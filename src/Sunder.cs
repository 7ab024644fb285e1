/*
 * Works for both sides. On a player play it strips the enemy's armor and deals power+10. On a
 * monster play it deals the enemy's power+10 plus the player's current armor. The player flag
 * picks the formula for the text as well as for the effect.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Sunder : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // The branch fills totalValue from the matching side's stats, so the text shows the damage
        // that side would deal.
        if(player){
            GetTotal();
        }else{
            MonsterTotal();
        }
        string mytext = "Remove enemy defense;\nDeal " + totalValue + " damage";
        return mytext;
    }

    public void UseCard(bool player)
    {
        if(player){
            GetTotal();
            // Armor is zeroed before damage is applied, so none of this hit is spent on enemy
            // defense.
            GameManager.instance.currentEnemy.enemyArmor = 0;
            Damager.EnemyDamage(totalValue);
        }else{
            //For Monsters
            MonsterTotal();
            // The player's armor is added to the amount passed: enemy power 5 and player armor 8
            // send 23.
            Damager.PlayerDamage(totalValue+PlayerManager.instance.playerStats.playerArmor);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower+ 10;
        return totalValue;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyPower + 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
    #endregion API
}
