/*
 * Becomes a status box in the enemy's effect area. The box counts down three PlayerTurnEnd calls
 * and then deals a large expertise-scaled hit. The damage is fixed at play time: PlayerTurnEnd
 * uses the stored totalValue without recomputing it.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class TimeBomb : MonoBehaviour, IplayableCard
{
    #region Variables
    public int totalValue;
    /// <summary>
    /// Remaining countdown. It is set to 3 in UseCard and mirrored into the box's rounds display on
    /// each tick.
    /// </summary>
    public int turns;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
    	GetTotal();
    	string mytext = "Explodes after 3 turns;\nDealing " + totalValue + " damage";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal "+totalValue+" damage on explosion";
        turns = 3;
        gameObject.GetComponent<EffectBox>().rounds = 3;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        // Expertise 5 gives (5+55)*4 = 240 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + 55) * 4;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    /// <summary>
    /// Each call lowers the count and refreshes the box. The third call takes it from 1 to 0, deals
    /// the damage and removes the effect. The &lt;= check also covers a count already at or below
    /// zero.
    /// </summary>
    public void PlayerTurnEnd(){
        turns -= 1;
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        if(turns <= 0){
            Damager.EnemyDamage(totalValue);
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
    #endregion API
}
