/*
 * Usable by either side. With player true, the player's arcana and expertise set the damage dealt
 * to the enemy. Otherwise the current enemy's stats set the damage dealt to the player.
 */
using UnityEngine;

public class Fireball : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public Fireball()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string value = "Deal " + totalValue + " <b>damage</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
        }
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Arcana 2 and expertise 3 give (2 + 3) × 3 + 12 = 27.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise) * 3 + 12;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy arcana 2 and expertise 1 give 8. The result goes into totalValue, which both
        // callers read, and the method itself returns 0.
        totalValue = 5 + GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise;
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
