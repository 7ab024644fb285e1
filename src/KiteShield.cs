/*
 * Enemy defense card that gives the enemy power-scaled armor and applies expertise-scaled fortify,
 * then destroys its object.
 */
using UnityEngine;

public class KiteShield : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Fortify</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", false, secondaryValue);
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
        // Example out of game: power 1 and expertise 5 give armor (26+6)*0.6 = 19.2, rounded to
        // 19, and fortify 5*0.6 = 3.
        totalValue = Mathf.RoundToInt(((26 * GameManager.instance.currentEnemy.enemyPower) + 6) * bossScale);
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
