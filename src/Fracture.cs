/*
 * Enemy card that deals damage from the enemy's power and always applies weaken 2, a fixed amount
 * that has to stay in step with the description text.
 */
using UnityEngine;

public class Fracture : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Weaken</b> 2";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 2);


        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 2 gives 17*2+20 = 54, or 108 at bossLevel 2; a power of zero still deals the flat
        // 20.
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 17 + 20) * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 17 + 20));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
