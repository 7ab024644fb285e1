/*
 * Deals power-scaled damage, and a larger multiple when the current enemy's weakenedAmount is
 * non-zero. GetTotal computes both amounts together, and the text shows both.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class TriumphantBlow : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    private int secondValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Deal " + totalValue + " damage;\nIf enemy is weakened deal " + secondValue + " damage instead";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Only an exact zero counts as not weakened, so any other value picks the larger hit.
        if(GameManager.instance.currentEnemy.weakenedAmount == 0){
            Damager.EnemyDamage(totalValue);
        }else{
            Damager.EnemyDamage(secondValue);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Both amounts share the (power+10) base: power 2 gives 96 normally or 156 when the enemy
        // is weakened.
        totalValue = (PlayerManager.instance.playerStats.playerPower+10) * 8;
        secondValue = (PlayerManager.instance.playerStats.playerPower+10) * 13;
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
