/*
 * Card that grants defense, damages the player and moves one of the enemy's active negative
 * effects onto the player. UseCard computes both values from gameStatHexLost. It collects the name
 * of each enemy effect with a non-zero amount, picks one at random, applies that amount to the
 * player and clears it on the enemy. It raises updateEvent and then destroys itself.
 */
using System.Collections.Generic;
using UnityEngine;

public class GrimUndertaking : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    /// <summary>
    /// Starts with whatever the inspector holds; UseCard only appends to it.
    /// </summary>
    public List<string> effects;
    public GameEvent updateEvent;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "Gain "+ totalValue + " defense;\n<b>Deal</b> "+ secondaryValue +" damage;\nTransfer 2 negative effects to player";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);

        Damager.PlayerDamage(secondaryValue);

        // The order of these checks fixes each name's index in the list. An amount counts as
        // active whenever it is not zero, negative values included.
        if (GameManager.instance.currentEnemy.poisonAmount != 0)
        {
            effects.Add("poison");
        }

        if (GameManager.instance.currentEnemy.exposeAmount != 0)
        {
            effects.Add("expose");
        }

        if (GameManager.instance.currentEnemy.burnAmount != 0)
        {
            effects.Add("burn");
        }

        if (GameManager.instance.currentEnemy.frostAmount != 0)
        {
            effects.Add("frost");
        }

        if (GameManager.instance.currentEnemy.weakenedAmount != 0)
        {
            effects.Add("weaken");
        }

        if (GameManager.instance.currentEnemy.bleedAmount != 0)
        {
            effects.Add("bleed");
        }

        if (GameManager.instance.currentEnemy.shockAmount != 0)
        {
            effects.Add("shock");
        }

        // With no active enemy effects nothing is transferred, but the defense, the damage and the
        // event still happen.
        if(effects.Count != 0)
        {
            // Random.Range with int bounds excludes the upper bound, so rnd is always a valid
            // index. With three active effects, each has a one-in-three chance.
            int rnd = Random.Range(0, effects.Count);

            if (effects[rnd] == "poison")
            {
                // Each branch removes the first matching name and passes the enemy's full amount
                // to SetEffect. It then zeroes that amount on the enemy, so the effect moves
                // rather than being copied.
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("poison", false, GameManager.instance.currentEnemy.poisonAmount);
                GameManager.instance.currentEnemy.poisonAmount = 0; 
            }
            else if (effects[rnd] == "expose")
            {
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("expose", false, GameManager.instance.currentEnemy.exposeAmount);
                GameManager.instance.currentEnemy.exposeAmount = 0;
            }
            else if (effects[rnd] == "burn")
            {
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("burn", false, GameManager.instance.currentEnemy.burnAmount);
                GameManager.instance.currentEnemy.burnAmount = 0;
            }
            else if (effects[rnd] == "frost")
            {
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("frost", false, GameManager.instance.currentEnemy.frostAmount);
                GameManager.instance.currentEnemy.frostAmount = 0;
            }
            else if (effects[rnd] == "weaken")
            {
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("weaken", false, GameManager.instance.currentEnemy.weakenedAmount);
                GameManager.instance.currentEnemy.weakenedAmount = 0;
            }
            else if (effects[rnd] == "bleed")
            {
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("bleed", false, GameManager.instance.currentEnemy.bleedAmount);
                GameManager.instance.currentEnemy.bleedAmount = 0;
            }
            else if (effects[rnd] == "shock")
            {
                effects.Remove(effects[rnd]);
                EffectManager.instance.SetEffect("shock", false, GameManager.instance.currentEnemy.shockAmount);
                GameManager.instance.currentEnemy.shockAmount = 0;
            }
        }
        
        // The event is raised after the enemy amounts are changed and before the object is
        // destroyed.
        updateEvent.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        int lostHex = PlayerManager.instance.playerStats.gameStatHexLost;

        // With gameStatHexLost 10, defense is 18 and damage is 14.
        totalValue = Mathf.RoundToInt(lostHex * 1.8f);
        secondaryValue = Mathf.RoundToInt(lostHex * 1.4f);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
