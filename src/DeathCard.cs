/*
 * Rolls a 70% chance to set the current enemy's health to zero. Whatever the roll, it then costs
 * one point of vitality and shrinks max health to match, clamping current health to the new
 * maximum.
 */
using UnityEngine;

public class DeathCArd : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string customDescription = "Large chance to kill enemy;\nLose 5 max hp";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        // The int overload of Random.Range excludes the upper bound, so rng is 0 to 9 and the test
        // below passes for 7 of the 10 values.
        int rng = Random.Range(0, 10);

        if (rng <= 6)
        {
            GameManager.instance.currentEnemy.enemyHealth = 0;
        }
        PlayerManager.instance.playerStats.playerVitality--;
        // Vitality 20 drops to 19, so max health is 95; a current health of 100 is then cut to 95.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
        Destroy(gameObject);


    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    { 
        Destroy(gameObject);
    }
}
