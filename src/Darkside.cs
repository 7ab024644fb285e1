/*
 * Card that deals power × 15 damage, then stops the player from attacking and stays in the status
 * area until two player turn ends have passed.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


public class Darkside : MonoBehaviour, IplayableCard
{
    int totalValue;
    int turn;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();
        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string description2 = LocalMan.instance.ToTranslate("Darkside_desc", false, 0);

        string description = damageDescription + ";\n" + description2;

        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        // Two turn ends are counted down in PlayerTurnEnd, while the effect box itself is given 1
        // round.
        turn = 2;
        GetTotal();

        Damager.EnemyDamage(totalValue);

        PlayerManager.instance.playerStats.canAttack = false;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = " Unable to attack";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;


    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }
    public int GetTotal() /*Get Card total*/
    {
        // Power 3 gives 45 damage.
        totalValue = PlayerManager.instance.playerStats.playerPower * 15;
        return totalValue;
    }

    public void PlayerTurnEnd()
    {
        // canAttack is forced false at each turn end, so attacks stay blocked even if something
        // else set it true.
        PlayerManager.instance.playerStats.canAttack = false;
        turn--;
        // After play, turn is 2: the first turn end leaves 1, and the second reaches 0, restores
        // canAttack and destroys the object.
        if (turn <= 0)
        {
            PlayerManager.instance.playerStats.canAttack = true;
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
