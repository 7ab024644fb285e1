/*
 * Grants armor right away and then stays as a reinforce status box on the side that played it.
 * UseCard records that side in isPlayer, applies the armor and adds the reinforce effect.
 * PlayerTurn counts the player's copy down from three and removes the reinforce amount when the
 * count ends. Calls to PlayerTurn on a monster's copy do nothing, so that copy never counts down.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class Tumble : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;
    /// <summary>
    /// Initialised to 3, so the first box text reads three turns; PlayerTurn lowers it.
    /// </summary>
    private int turns = 3;
    /// <summary>
    /// Set in UseCard; it decides both the effect area used and whether PlayerTurn acts at all.
    /// </summary>
    private bool isPlayer;

    public GameEvent updateEffect;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        if(player){GetTotal();}else{MonsterTotal();}
        string mytext = 
        "Reinforce " + totalValue + " for the next 3 turns";
        return mytext;
    }

    public void UseCard(bool player)
    {
        isPlayer = player;
        if (player)
        {
            GetTotal();
            Damager.PlayerArmor(totalValue);
        }
        else
        {
            MonsterTotal();
            Damager.EnemyArmor(totalValue);
        }
        thisCard = FightManager.instance.playedCard;
        // The object moves to the player's or the enemy's status area to match the side that
        // played it.
        transform.SetParent(player ? FightManager.instance.playerStatusEffectArea : FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Reinforce</b> "+totalValue+" for the next " + turns + " turns";
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        // The player flag is passed through, so a monster play applies reinforce to the enemy
        // side.
        EffectManager.instance.SetEffect("reinforce", player, totalValue);
    }

    public int GetTotal()
    {
        // Expertise 4 gives 4*3+8 = 20 for the player; monsters use their raw expertise.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise*3) + 8;
        return totalValue;
    }

    public int MonsterTotal(){
        totalValue = GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    /// <summary>
    /// On each call the count drops and the box refreshes. At zero, the reinforce granted at play
    /// is subtracted and the box is destroyed. The box is also destroyed early if the player's
    /// reinforceAmount has already reached zero.
    /// </summary>
    public void PlayerTurn(){
        if(isPlayer){
            turns -= 1;
            gameObject.GetComponent<EffectBox>().rounds = turns;
            gameObject.GetComponent<EffectBox>().effectDescription.text="<b>Reinforce</b> "+totalValue+" for the next " + turns + " turns";
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            if(turns <= 0){
                // Subtracting the same totalValue removes only this card's contribution, because
                // SetEffect is given a negative amount.
                EffectManager.instance.SetEffect("reinforce", true, -totalValue);
                Destroy(gameObject);
            }
            if(PlayerManager.instance.playerStats.reinforceAmount == 0){
                Destroy(gameObject);
            }
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
    #endregion API
}
