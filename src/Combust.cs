/*
 * A card whose damage is arcana-based plus the enemy's current burn. After dealing it, the card
 * sets the enemy's burn to zero and raises updateEvent so displays refresh.
 */
using UnityEngine;

public class Combust : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public GameEvent updateEvent;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "<b>Cleanse</b> all burn on enemy and deal " + totalValue.ToString() + " damage ";
        return text;
    }

    public void UseCard(bool player)
    {
        // The damage is computed before burn is cleared; swapping the order would drop the burn
        // bonus. This path reads currentEnemy without the null check that GetTotal has, so it
        // expects an enemy to exist.
        GetTotal();
        Damager.EnemyDamage(totalValue);

        GameManager.instance.currentEnemy.burnAmount = 0;
        updateEvent.Raise();

        RemoveEffect();
    }

    public int GetTotal()
    {
        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Only the arcana part is doubled and burn is added once. For example, arcana 2 and
            // enemy burn 10 give 2 * 37 + 10 = 84.
            totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + 35) + GameManager.instance.currentEnemy.burnAmount;
        }
        else
        {
            totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + 35);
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
