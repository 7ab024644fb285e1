/*
 * Enemy card that gives the enemy defense and a deflect effect, both scaled from enemy power.
 * MonsterTotal fills secondaryValue (defense) and totalValue (deflect), so callers must read those
 * fields and not its return value. The player flag is ignored.
 */
using UnityEngine;

public class CounterStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;
    private int secondaryValue;
    public string GetCardDescription(bool player)
    {
        //Get Values
        MonsterTotal();
        

        //Format Description
        string description = "Gain " + secondaryValue.ToString() + " defense;\n<b>Deflect</b> " + totalValue.ToString();

        return description;
    }
    public void UseCard(bool player)
    {
        //Get Values
        MonsterTotal();

        //Do Stuff
        Damager.EnemyArmor(secondaryValue);
        // The deflect amount is handed to EffectManager under the "deflect" key, and this object
        // is destroyed right after, so nothing on it tracks the deflect.
        EffectManager.instance.SetEffect("deflect", false, totalValue);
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
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 6 * FightManager.instance.bossLevel);
            // Example: power 3 and bossLevel 2 give defense round(3 * 6 * 2) = 36 and deflect (30
            // + 25) * 2 = 110. The inner rounding happens before the +25 and the boss multiplier.
            totalValue = Mathf.RoundToInt((Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 10) + 25) * FightManager.instance.bossLevel);
        }
        else
        {
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 6);
            totalValue = Mathf.RoundToInt(Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 10) + 25);
        }
        // Always returns 0; the computed values are only available through the two fields.
        return 0;
    }
    public void EndEffect()
    {
        RemoveEffect();
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
