/*
 * Enemy attack card that damages the player from the enemy's expertise and applies burn from its
 * power. MonsterTotal recomputes both values before the text and before the attack.
 */
using UnityEngine;
using DamageNumbersPro;

public class SpecialDelivery : MonoBehaviour, IplayableCard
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
            // Expertise 3 and power 2 at bossLevel 2 give 90 damage and 24 burn.
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * 15 * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 6 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * 15);
            // Outside a fight burn uses a factor of 8 instead of 6, so the same stats give 45
            // damage and 16 burn.
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 8);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
