/*
 * Enemy card that gives the enemy armor and heals it by the same amount, both nine times its
 * arcana.
 */
using UnityEngine;

public class DarkThorns : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue + " defense;\n<b>Heal</b> " + secondaryValue;
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        Damager.EnemyHeal(secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // With arcana 4, defense is 36 and healing is 36.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 9;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana * 9;
        // This returns 0 rather than the total. GetCardDescription and UseCard read the fields set
        // above, not the return value.
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
