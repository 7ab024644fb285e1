/*
 * Enemy attack card that damages the player and applies bleed, both scaled by the current enemy's
 * stats and the boss scale. MonsterTotal fills both values before the description and before each
 * use, so both show the same numbers for the same stats.
 */
using UnityEngine;

public class BladeOfDarkness : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Bleed</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Example out of game: power 1 and arcana 2 give damage (20+8)*0.6 = 16.8, rounded to 17,
        // and bleed 3*2*0.6 = 3.6, rounded to 4.
        totalValue = Mathf.RoundToInt(((20 * GameManager.instance.currentEnemy.enemyPower) + 8) * bossScale);
        secondaryValue = Mathf.RoundToInt(3 * GameManager.instance.currentEnemy.enemyArcana * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
