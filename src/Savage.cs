/*
 * Enemy attack card that damages the player by a power-based amount and applies expertise-based
 * bleed, then removes itself.
 */
using UnityEngine;

public class Savage : MonoBehaviour, IplayableCard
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
        RemoveEffect();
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
        // Example out of game: power 2 and expertise 1 give damage 2*9*0.6 = 10.8, rounded to 11,
        // and bleed (5+2)*0.6 = 4.2, rounded to 4.
        totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 9 * bossScale);
        secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 5) + 2) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
