/*
 * Enemy defense card that grants armor from power and clears the enemy's negative effects by
 * zeroing each counter and restoring canDefend and canAttack. It then raises updateEffect, applies
 * fortify 2 and removes itself.
 */
using UnityEngine;
using DamageNumbersPro;

public class WithstandPain : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public GameEvent updateEffect;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Gain " + totalValue.ToString() + " defense;" + "\n" + "<b>Cleanse</b> all negative effects;" + "\n" + "<b>Fortify</b> 2";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // Cleansing works by setting fields directly, so an effect is only cleared if it appears
        // in this list.
        GameManager.instance.currentEnemy.poisonAmount = 0;
        GameManager.instance.currentEnemy.exposeAmount = 0;
        GameManager.instance.currentEnemy.burnAmount = 0;
        GameManager.instance.currentEnemy.frostAmount = 0;
        GameManager.instance.currentEnemy.isStunned = false;
        GameManager.instance.currentEnemy.weakenedAmount = 0;
        GameManager.instance.currentEnemy.bleedAmount = 0;
        GameManager.instance.currentEnemy.shockAmount = 0;
        // Both flags are set true, which also lifts any effect that had turned them off.
        GameManager.instance.currentEnemy.canDefend = true;
        GameManager.instance.currentEnemy.canAttack = true;
        // Raised after the fields are reset, so listeners see the cleared values.
        updateEffect.Raise();
        EffectManager.instance.SetEffect("fortify", false, 2);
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
            // Power 3 at bossLevel 1.5 gives 36*1.5 = 54 armor.
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 12 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 12);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
