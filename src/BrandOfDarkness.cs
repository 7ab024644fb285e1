/*
 * On play, lowers player vitality, rebuilds max health from it, heals the player by the new max,
 * and sets the enemy's health to zero unless the enemy is named The Lost. The card then destroys
 * itself.
 */
using UnityEngine;

public class BrandOfDarkness : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string newDesc = "Fully Heal Player;\nLose 15 Max Health; \nKill the enemy; Does not work on The Lost;\n<b>Destroyed</b> after use";

        return newDesc;

    }

    /// <summary>
    /// Lose 15 max health; Fully heal; Perform execution
    /// </summary>
    public void UseCard(bool player)
    {

        // Max health is recomputed below as vitality times 5, so losing 3 vitality costs 15 max
        // health: vitality 10 becomes 7 and max health becomes 35.
        PlayerManager.instance.playerStats.playerVitality = PlayerManager.instance.playerStats.playerVitality - 3;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        if (GameManager.instance.currentEnemy.enemyName != "The Lost")
        {
            GameManager.instance.currentEnemy.enemyHealth = 0;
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
