/*
 * Enemy attack card that deals expertise-based damage and, if the player ends up below half
 * health, a second hit worth half of it.
 */
using UnityEngine;
using DamageNumbersPro;

public class UndertakerStriker : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage;" + "\n" + "Deal critical if player is below half health";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        // Integer division drops the half, so 101 max gives 50.
        int halfHealth = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth/2);

        // The check reads currentHealth after the first PlayerDamage call has returned, so that
        // hit can push the player under the line.
        if(PlayerManager.instance.playerStats.currentHealth < halfHealth)
        {
            // totalValue is an int, so the halving truncates and 41 gives 20.
            int additionalDamage = Mathf.RoundToInt(totalValue / 2);
            Damager.PlayerDamage(additionalDamage);
        }
      
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Expertise 2 at bossLevel 1 gives 26+15 = 41.
            totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 13) + 15) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 13) + 15);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
