/*
 * Enemy attack card that damages the player from the enemy's expertise and applies burn from its
 * power, then removes itself.
 */
using UnityEngine;
using DamageNumbersPro;

public class FlamingRake : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage;" + "\n" + "<b>Burn</b> " + secondaryValue.ToString();
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("burn", false, secondaryValue);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // The 7*expertise part is rounded before the bossLevel factor is applied, so expertise
            // 4, power 2 and bossLevel 1.5 give 42 damage and RoundToInt(2*7*1.5) = 21 burn.
            totalValue = Mathf.RoundToInt(Mathf.RoundToInt((7 * GameManager.instance.currentEnemy.enemyExpertise)) * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 7 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((Mathf.RoundToInt((7 * GameManager.instance.currentEnemy.enemyExpertise)) * 1));
            // Outside a fight burn uses a factor of 10 instead of 7, so power 2 gives 20 burn and
            // expertise 4 gives 28 damage.
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 10);
        }
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
