/*
 * Enemy card that gives the enemy armor and applies weaken 3 through EffectManager, then destroys
 * itself.
 */
using UnityEngine;

public class Glower : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue + " defense;\n<b>Weaken</b> 3";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 3);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Expertise 2 gives 60 + 2*60 = 180 defense, and expertise 0 still gives 60.
        totalValue = 60 + ((GameManager.instance.currentEnemy.enemyExpertise) * 60);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
