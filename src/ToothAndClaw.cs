/*
 * Enemy attack card whose damage is the product of the enemy's power and expertise, times
 * bossLevel inside a fight.
 */
using UnityEngine;
using DamageNumbersPro;

public class ToothAndClaw : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        // RemoveEffect destroys the object, as the other cards do directly.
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
            // The stats are multiplied, not added: power 3 and expertise 4 at bossLevel 1.5 give
            // 12*1.5 = 18, and a 0 in either stat gives 0 damage.
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
