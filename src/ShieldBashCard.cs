/*
 * Deals damage equal to half the player's armor and may stun the enemy. GetTotal re-reads the live
 * stats before both the description and the play, so the number shown matches the number dealt.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class ShieldBashCard : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "Deal " + totalValue + " damage; Damage based off player defense;\nChance to <b>stun</b> enemy";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // Random.Range on ints excludes the upper bound and yields 0 to 99, so the stun chance is
        // power times 3 percent: power 10 gives 30%, and power 34 or more always stuns.
        int randomNum = Random.Range(0,100);
        if(randomNum < (PlayerManager.instance.playerStats.playerPower*3)){
            //Stunned
            EffectManager.instance.SetEffect("stun", true, 0);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // playerArmor/2 is integer division, so it truncates before rounding: armor 7 gives 3.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerArmor/2);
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
