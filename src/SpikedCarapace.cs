/*
 * Enemy card that gives the enemy armor and then, instead of being destroyed, turns its own object
 * into a status effect. That effect damages the player on each of the next three player attack
 * cards. UseCard moves the object into the enemy status area and sets its box to 3 rounds, and
 * Attacked counts those down and destroys the object after the third.
 */
using UnityEngine;

public class SpikedCarapace : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    //How many player attacks trigger the damage
    int Attacks = 3;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Gain " + secondaryValue.ToString() + " defense;\nDeal " + totalValue.ToString() + " damage the next 3 player attacks";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
        //Turn this current card into an effect
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + totalValue.ToString() + " damage the next 3 player attacks";
        gameObject.GetComponent<EffectBox>().rounds = 3;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();

    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: expertise 1 and power 3 give 3 damage per trigger and 11 defense; the return is
        // always 0, so callers read the fields instead.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + 2;
        secondaryValue = 2*GameManager.instance.currentEnemy.enemyPower + 5;
        return 0;
    }

    public void Attacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Attacks--;
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerDamage(totalValue);
            gameObject.GetComponent<EffectBox>().rounds--;
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();

            // Attacks starts at 3 for each object, so the third attack card deals the last damage
            // and also removes the effect.
            if (Attacks == 0)
            {
                RemoveEffect();
            }
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
