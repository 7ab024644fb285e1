/*
 * Enemy card that heals the enemy and then stays on the board as a one-round status box that
 * strikes back at the player. UseCard moves this object into the enemy status area instead of
 * destroying it, so Attacked can still fire while the object exists; RemoveEffect ends it.
 */
using UnityEngine;

public class BrambleGrowth : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue = 0;
    int secondaryValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health;" +
                    "\nDeal " + secondaryValue.ToString() + " damage when attacked next turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        thisCard = FightManager.instance.playedCard;

        // Reparenting instead of destroying keeps this object, and its stored secondaryValue,
        // alive for Attacked to use later.
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + secondaryValue.ToString() + " damage when attacked";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public void Attacked()
    {
        // Only attack cards trigger the retaliation. The damage is the secondaryValue that
        // MonsterTotal last stored; Attacked does not recompute it.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerDamage(secondaryValue);
        }
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyArcana 3 and enemyPower 5 give a heal of 12 and a retaliation of 5.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 4;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower ;
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
