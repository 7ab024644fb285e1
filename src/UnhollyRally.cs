/*
 * Enemy card that gives the enemy defense from its power and clears its negative status fields.
 * UseCard applies the armor, sets every status amount to zero, clears the stun, restores canAttack
 * and canDefend, raises the updateEffect GameEvent, and destroys itself. MonsterTotal fills
 * totalValue, which both the description and UseCard read.
 */
using UnityEngine;

public class UnhollyRally : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;
    public GameEvent updateEffect;
    public string GetCardDescription(bool player)
    {
        //Get Values
        MonsterTotal();
        

        //Format Description
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Cleanse</b> all negative effects";

        return description;
    }
    public void UseCard(bool player)
    {
        //Get Values
        MonsterTotal();
        //Do Stuff
        Damager.EnemyArmor(totalValue);

        // These fields are written directly on currentEnemy rather than through EffectManager or
        // Damager.
        GameManager.instance.currentEnemy.poisonAmount = 0;
        GameManager.instance.currentEnemy.exposeAmount = 0;
        GameManager.instance.currentEnemy.burnAmount = 0;
        GameManager.instance.currentEnemy.frostAmount = 0;
        GameManager.instance.currentEnemy.isStunned = false;
        GameManager.instance.currentEnemy.weakenedAmount = 0;
        GameManager.instance.currentEnemy.bleedAmount = 0;
        GameManager.instance.currentEnemy.shockAmount = 0;
        GameManager.instance.currentEnemy.canDefend = true;
        GameManager.instance.currentEnemy.canAttack = true;

        

        // Raised once, after all the status fields are changed.
        updateEffect.Raise();
        //Remove The WhoreBox
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Example: power 5 and bossLevel 1.5 give 90 defense; without a FightManager the same
            // enemy gives 60.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 12) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 12));
        }
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
