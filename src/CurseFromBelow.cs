/*
 * Enemy card that gives the current enemy armor scaled by its power plus arcana, then moves each
 * of its seven debuff stacks onto the player. MonsterTotal recomputes the armor amount into
 * totalValue. GetCardDescription and UseCard both call it first, so the shown number and the
 * applied number come from the enemy's stats at that moment. UseCard then transfers the debuffs,
 * raises updateEvent so listeners refresh, and destroys the card object.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class CurseFromBelow : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Holds the result of the last MonsterTotal call, so it is current only right after that call.
    /// </summary>
    private int totalValue = 0;
    public GameEvent updateEvent;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "Gain " + totalValue.ToString() + " defense;" + "\n" +
                    "Transfer all status effects to player";

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // Each block passes the enemy's current amount to SetEffect before zeroing the field;
        // swapping the two lines would transfer zero. Only amounts of exactly zero are skipped, so
        // negative amounts are moved as well.
        if (GameManager.instance.currentEnemy.poisonAmount != 0)
        {
            EffectManager.instance.SetEffect("poison", false, GameManager.instance.currentEnemy.poisonAmount);
            GameManager.instance.currentEnemy.poisonAmount = 0;
        }
        if (GameManager.instance.currentEnemy.exposeAmount != 0)
        {
            EffectManager.instance.SetEffect("expose", false, GameManager.instance.currentEnemy.exposeAmount);
            GameManager.instance.currentEnemy.exposeAmount = 0;
        }
        if (GameManager.instance.currentEnemy.burnAmount != 0)
        {
            EffectManager.instance.SetEffect("burn", false, GameManager.instance.currentEnemy.burnAmount);
            GameManager.instance.currentEnemy.burnAmount = 0;
        }

        if (GameManager.instance.currentEnemy.frostAmount != 0)
        {
            EffectManager.instance.SetEffect("frost", false, GameManager.instance.currentEnemy.frostAmount);
            GameManager.instance.currentEnemy.frostAmount = 0;
        }

        if (GameManager.instance.currentEnemy.weakenedAmount != 0)
        {
            EffectManager.instance.SetEffect("weaken", false, GameManager.instance.currentEnemy.weakenedAmount);
            GameManager.instance.currentEnemy.weakenedAmount = 0;
        }

        if (GameManager.instance.currentEnemy.bleedAmount != 0)
        {
            EffectManager.instance.SetEffect("bleed", false, GameManager.instance.currentEnemy.bleedAmount);
            GameManager.instance.currentEnemy.bleedAmount = 0;
        }

        if (GameManager.instance.currentEnemy.shockAmount != 0)
        {
            EffectManager.instance.SetEffect("shock", false, GameManager.instance.currentEnemy.shockAmount);
            GameManager.instance.currentEnemy.shockAmount = 0;
        }

        // Raised once after all transfers rather than once per effect.
        updateEvent.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Outside a fight the scale is 0.6; in game it is the fight's bossLevel. Example: power 3,
        // arcana 2 and bossLevel 1 give (3+2)*18*1 = 90, while out of game 5*18*0.6 gives 54.
        float difMod = 0.6f;
        if (GameManager.instance.inGame) { difMod = FightManager.instance.bossLevel; }
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana) * 18 * difMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
