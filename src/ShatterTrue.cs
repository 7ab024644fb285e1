/*
 * A card that clears all frost on the current enemy and deals arcana-based damage through Damager
 * plus a bonus equal to the frost removed. It then raises updateEvent.
 */
using UnityEngine;

public class ShatterTrue : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public GameEvent updateEvent;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Cleanse</b> all frost on enemy and deal " + totalValue + " damage ";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // GetTotal has already run, so the frost bonus is counted before frost is set to 0.
        GameManager.instance.currentEnemy.frostAmount = 0;
        Damager.EnemyDamage(totalValue);
        updateEvent.Raise();
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Without a game or an enemy, the total leaves out the frost bonus.
        if(GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Arcana 3 with 10 frost gives 2*(3+25)+10 = 66 damage.
            totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + 25) + GameManager.instance.currentEnemy.frostAmount;
        }
        else
        {
            totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + 25);
        }
        
        
        return totalValue;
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
