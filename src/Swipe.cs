/*
 * Enemy attack card whose damage and bleed both come only from enemy expertise. It destroys itself
 * after use.
 */
using UnityEngine;

public class Swipe : MonoBehaviour, IplayableCard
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
        // The +5 and +8 keep both values above zero at expertise 0: out of game that gives damage
        // 5*0.6 = 3 and bleed 8*0.6 = 4.8, rounded to 5.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 15) + 5) * bossScale);
        secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 2) + 8) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
