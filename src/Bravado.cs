/*
 * Card that gives armor when played and then stays in the player's status effect area, granting
 * more armor at each turn start equal to the player's summed debuffs. The play amount is (power +
 * expertise) × 4; the turn-start amount is found in PlayerTurnSTart from seven debuff fields of
 * playerStats. It is not destroyed on play, so its handlers keep running until RemoveEffect is
 * called.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


public class Bravado : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Scratch total for PlayerTurnSTart, kept as a field but reset there on each call.
    /// </summary>
    int val;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string defenseDescription = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string gainDescription = LocalMan.instance.ToTranslate("BravadoDesc", false, 0);
        string consumedDescription = LocalMan.instance.ToTranslate("Consumed", false, 0);


        string description = defenseDescription + ";\n" + gainDescription + ";\n" + consumedDescription;
        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();
        // Records the card just played as this effect's card before the object moves to the status
        // area.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        // The effect text is a fixed English string, not translated through LocalMan, and the
        // round counter is hidden because no round count is tracked here.
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain defense every turn based off negative status effects on player";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();

        Damager.PlayerArmor(totalValue);


    }

    public int GetTotal() /*Get Card total*/
    {
        // Power 2 and expertise 3 give (2 + 3) × 4 = 20 armor.
        totalValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise) * 4;
        return totalValue;
    }

    /// <summary>
    /// Adds every player debuff amount to val and grants that much armor: the sum of the current
    /// debuffs, so debuffs of 5 on two turns in a row give 5 armor each turn.
    /// </summary>
    public void PlayerTurnSTart()
    {
        val = 0;
        if (PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            val += PlayerManager.instance.playerStats.poisonAmount;
        }

        if (PlayerManager.instance.playerStats.exposeAmount != 0)
        {
            val += PlayerManager.instance.playerStats.exposeAmount;
        }

        if (PlayerManager.instance.playerStats.burnAmount != 0)
        {
            val += PlayerManager.instance.playerStats.burnAmount;
        }

        if (PlayerManager.instance.playerStats.frostAmount != 0)
        {
            val += PlayerManager.instance.playerStats.frostAmount;
        }

        if (PlayerManager.instance.playerStats.weakenedAmount != 0)
        {
            val += PlayerManager.instance.playerStats.weakenedAmount;
        }

        if (PlayerManager.instance.playerStats.bleedAmount != 0)
        {
            val += PlayerManager.instance.playerStats.bleedAmount;
        }

        if (PlayerManager.instance.playerStats.shockAmount != 0)
        {
            val += PlayerManager.instance.playerStats.shockAmount;
        }

        // Called even when val is 0, so a turn with no debuffs passes 0 armor.
        Damager.PlayerArmor(val);
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
