/*
 * Enemy card that gives the enemy a fixed 5 armor through Damager.EnemyArmor and raises its power
 * modifier by 3, then destroys its own object.
 */
using UnityEngine;
using DamageNumbersPro;

public class BehemothFury : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // Refreshes totalValue so the text shows the current figure.
        MonsterTotal();

        string desc = "Gain " + totalValue.ToString() + " defense;" + "\n" + "Gain 3 power";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // Adds rather than sets, so two plays raise the modifier by 6.
        GameManager.instance.currentEnemy.enemyPowerModifier += 3;

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

        public int MonsterTotal()
    {
        totalValue = 5;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
