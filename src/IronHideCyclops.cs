/*
 * Enemy card that gives the enemy armor and applies bolster equal to the enemy's power.
 */
using UnityEngine;

public class IronHideCyclops : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int scondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue + " defense;\n<b>Bolster</b> " + scondaryValue;
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("bolster", false, scondaryValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Power 5 gives 14*5 + 10 = 80 defense and bolster 5.
        totalValue = (14 * GameManager.instance.currentEnemy.enemyPower + 10);
        scondaryValue = GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
