/*
 * Enemy card with three parts, applied in order: damage to the player, armor for the enemy, then
 * burn on the player. MonsterTotal fills all three fields before use and returns only the damage
 * figure.
 */
using UnityEngine;

public class WreathofFlames : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    int thirdValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\nGain " + secondaryValue.ToString() + " defense;\n<b>Burn</b> " + thirdValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondaryValue);
        EffectManager.instance.SetEffect("burn", false, thirdValue);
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
        // Example out of game: power 1 and arcana 2 give damage 20*0.6 = 12, armor (24+8)*0.6 =
        // 19.2, rounded to 19, and burn 10*0.6 = 6.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower * 12) + 8) * bossScale);
        secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 12) + 8) * bossScale);
        thirdValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 5 * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
