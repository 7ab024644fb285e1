/*
 * An enemy card that gives the enemy armor based on its power and applies weaken 1 through the
 * effect manager. It then destroys itself through RemoveEffect.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menace : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Gain " + totalValue.ToString() + " defense;\n"
            + "<b>Weaken</b> " + 1;
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 1);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyPower 2: 4 * 2 + 22 = 30 armor.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyPower + 22;

        return totalValue;
    }



    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
