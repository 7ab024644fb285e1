/*
 * Enemy power that saves the enemy from death once. SetPower shows the power's icon in the
 * EnemyPowerArea, clears hasDied and sets FightManager.enemyLifeSaver. On its first call,
 * Triggered restores health, resets every enemy status to neutral, applies weaken 3 and passes
 * control to FightManager.DeathHappens. Later calls do nothing, because hasDied stays true.
 */
using UnityEngine;
using UnityEngine.UI;

public class MarkOfTheKing : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    public bool hasDied;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Resetting hasDied here means each SetPower call re-arms the single revival.
        hasDied = false;
        FightManager.instance.enemyLifeSaver = true;
    }

    public void UpdatePower()
    {
        
    }

    public void Triggered()
    {
        if (hasDied == false)
        {
            hasDied = true;
            // Revives at a quarter of max health. Example: maxEnemyHealth 200 gives 50; 190 gives
            // 47.5, rounded to 48.
            int healAmount = Mathf.RoundToInt(GameManager.instance.currentEnemy.maxEnemyHealth * 0.25f);
            GameManager.instance.currentEnemy.enemyHealth = healAmount;
            if (GameManager.instance.useLevelTwoBoss == true)
            {
                // On the level-two boss, the quarter-health value is overwritten with full health.
                GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
            }
            // Every status amount and flag returns to its neutral value, with canDefend and
            // canAttack set back to true, so no buff or debuff carries into the revived fight.
            GameManager.instance.currentEnemy.poisonAmount = 0;
            GameManager.instance.currentEnemy.exposeAmount = 0;
            GameManager.instance.currentEnemy.burnAmount = 0;
            GameManager.instance.currentEnemy.frostAmount = 0;
            GameManager.instance.currentEnemy.isStunned = false;
            GameManager.instance.currentEnemy.fortifyAmount = 0;
            GameManager.instance.currentEnemy.saveShields = false;
            GameManager.instance.currentEnemy.weakenedAmount = 0;
            GameManager.instance.currentEnemy.strengthenAmount = 0;
            GameManager.instance.currentEnemy.bolsterAmount = 0;
            GameManager.instance.currentEnemy.hasCritical = false;
            GameManager.instance.currentEnemy.criticalChance = 0;
            GameManager.instance.currentEnemy.bleedAmount = 0;
            GameManager.instance.currentEnemy.evasionAmount = 0;
            GameManager.instance.currentEnemy.leechAmount = 0;
            GameManager.instance.currentEnemy.shockAmount = 0;
            GameManager.instance.currentEnemy.deflectAmount = 0;
            GameManager.instance.currentEnemy.canDefend = true;
            GameManager.instance.currentEnemy.canAttack = true;
            GameManager.instance.currentEnemy.regenAmount = 0;
            GameManager.instance.currentEnemy.reinforceAmount = 0;
            GameManager.instance.currentEnemy.damageMitigation = 0;

            EffectManager.instance.SetEffect("weaken", true, 3);
            FightManager.instance.DeathHappens();
        }       
    }
}
