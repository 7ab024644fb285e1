/*
 * Enemy defense card that grants armor through Damager.EnemyArmor, scaled heavily by arcana, and
 * destroys itself once played.
 */
using UnityEngine;

public class Lifeward : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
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
        // Example out of game: arcana 1 gives (48+14)*0.6 = 37.2, rounded to 37.
        totalValue = Mathf.RoundToInt(((48 * GameManager.instance.currentEnemy.enemyArcana) + 14) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
