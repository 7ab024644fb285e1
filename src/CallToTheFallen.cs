/*
 * Enemy card that heals the enemy through Damager.EnemyHeal by an arcana-based amount, then
 * destroys its own object.
 */
using UnityEngine;

public class CallToTheFallen : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get ; set ; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyHeal(totalValue);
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
        // Example out of game: arcana 1 gives (22+8)*0.6 = 18 health; the +8 keeps the heal above
        // zero even at arcana 0.
        totalValue = Mathf.RoundToInt(((22 * GameManager.instance.currentEnemy.enemyArcana) + 8) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
