/*
 * Enemy card that gives the enemy arcana-scaled armor and applies fortify 1.
 */
using UnityEngine;

public class WallOfBones : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Fortify</b> 1";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // The fortify amount stays 1 whatever the enemy's stats.
        EffectManager.instance.SetEffect("fortify", false, 1);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 2 gives 2*12+45 = 69 defense.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 12 + 45;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
