/*
 * Enemy card that gives the enemy armor and fortify 1, then destroys itself.
 */
using UnityEngine;

public class ImperviousChamp : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Gain " + totalValue.ToString() + " defense;\n<b>Fortify</b> 1";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", false, 1);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Power and expertise multiply, so the armor grows fast: power 2 and expertise 3 give 2 *
        // 3 * 8 + 10 = 58, and either stat at 0 leaves only 10.
        totalValue = GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise * 8 + 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
