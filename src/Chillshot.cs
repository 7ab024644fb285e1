/*
 * Enemy attack card that damages the player and applies frost, both scaled from the enemy's
 * expertise and, inside a fight, by bossLevel.
 */
using UnityEngine;
using DamageNumbersPro;

public class Chillshot : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;


    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // Recomputes the values so the description matches the current enemy stats.
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage;" + "\n" + "<b>Frost</b> " + secondaryValue.ToString();
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        // The card object is destroyed after use.
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("frost", false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Expertise 3 at bossLevel 2 gives (21+12)*2 = 66 damage, and the frost line gives
            // 3*3*2 = 18.
            totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 7) + 12) * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 3) * FightManager.instance.bossLevel);
        }
        else
        {
            // Without a FightManager bossLevel is left out, so expertise 3 gives 33 and 9.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 7) + 12);
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 3));
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
