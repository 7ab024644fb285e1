/*
 * Enemy attack card whose power-based damage grows by half while the player is below 80% of max
 * health.
 */
using UnityEngine;

public class LifeSeeker : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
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
        // Compares current health with 80% of max health. Example: current 70, max 100 gives
        // 70<80, so the bonus applies.
        int hpCheck = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * 0.8f);
        // A player exactly at the threshold gets no bonus, because the test is strictly less than.
        if (PlayerManager.instance.playerStats.currentHealth < hpCheck)
        {
            int total = Mathf.RoundToInt(((12 * GameManager.instance.currentEnemy.enemyPower) + 10) * bossScale);
            // Rounds the base first, then adds half of it. Example out of game: power 1 gives base
            // 13.2, rounded to 13. Half is 6.5, and Unity rounds .5 to even, giving 6, so the
            // total is 19.
            totalValue = Mathf.RoundToInt(total * 0.5f) + total;
        }
        else
        {
            totalValue = Mathf.RoundToInt(((12 * GameManager.instance.currentEnemy.enemyPower) + 10) * bossScale);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
