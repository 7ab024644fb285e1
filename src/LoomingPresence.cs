/*
 * Enemy card that gives the enemy armor from its power plus arcana and applies weaken 1, then
 * destroys its own object.
 */
using UnityEngine;

public class LoomingPresence : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n" + "<b>Weaken</b> 1";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // The weaken amount is fixed at 1 and is not scaled by stats or bossLevel.
        EffectManager.instance.SetEffect("weaken", false, 1);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 2 and arcana 1 give (2+1)*13 = 39 armor, or 78 at bossLevel 2; without a
        // FightManager, bossLevel is skipped entirely.
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana) * 13 * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana) * 13);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
