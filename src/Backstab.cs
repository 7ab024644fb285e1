/*
 * Deals damage that scales with the player's expertise and, when played, subtracts it straight
 * from the current enemy's health instead of passing it through Damager.EnemyDamage, which is how
 * the description's defense bypass is carried out.
 */
using UnityEngine;

public class Backstab : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + totalValue + " damage, bypassing defense";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        Destroy(gameObject);
    }

    public int GetTotal()
    {

        // Ten per expertise point plus a base of 50, so expertise 3 gives 30 + 50 = 80 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * 10) + 50;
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
