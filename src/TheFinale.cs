/*
 * Damage card usable by either side. The player flag decides whether GetTotal or MonsterTotal
 * fills the shared totalValue field, and which side the damage goes to.
 */
using UnityEngine;
using UnityEngine.UI;

public class TheFinale : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // The total is computed for the same side that UseCard will use, so the shown number
        // matches what is dealt.
        if (player)
            GetTotal();
        else
            MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage";
        return _description;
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

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Example: player arcana 4 and expertise 5 give 27.
        totalValue = 3 * (PlayerManager.instance.playerStats.playerArcana +
                          PlayerManager.instance.playerStats.playerExpertise);
        return totalValue;
    }

    public int MonsterTotal()
    {
        // The enemy side adds 6 inside the brackets, so it gains 18 over the player formula;
        // arcana 2 and expertise 3 give 33.
        totalValue = 3 * (GameManager.instance.currentEnemy.enemyArcana +
                          GameManager.instance.currentEnemy.enemyExpertise + 6);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
