/*
 * Enemy card that deals damage scaled by the current enemy's arcana, then stays as a one-round
 * effect in the enemy status area. While there, it gives the player burn whenever CheckAttack
 * finds the played card is an attack. UseCard must run before CheckAttack, because CheckAttack
 * reads the burn amount that UseCard stored in secondaryValue.
 */
using UnityEngine;

public class BlazingBarrier : MonoBehaviour, IplayableCard
{
    private int totalValue, secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Burn</b> " + secondaryValue.ToString() + " for each time attacked next turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        thisCard = FightManager.instance.playedCard;

        // The object is reparented rather than destroyed, so it lives on as the effect box that
        // later answers CheckAttack.
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player gains <b>Burn</b> " + secondaryValue.ToString() + " for each time attack played next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        // With enemyArcana 3, damage is 4 × 3 = 12 and burn is 3 + 10 = 13.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyArcana;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana + 10;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckAttack()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("burn", false, secondaryValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
