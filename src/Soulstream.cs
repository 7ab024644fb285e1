/*
 * Enemy card that takes 2 × arcana + 14 health straight from the player, without Damager, and
 * heals the enemy by the same amount through Damager.EnemyHeal. Arcana 3, for example, gives 20 of
 * each. The object then destroys itself.
 */
using UnityEngine;

 public class Soulstream : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Soulstream enemy card for deck
    /// players lose hp, enemy heals
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Player loses " + totalValue.ToString() + " health;\n" + "<b>Heal</b> "+totalValue.ToString() ;

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        // Nothing here reduces the health loss, so the heal always equals the full value.
        PlayerManager.instance.playerStats.currentHealth -= totalValue;
        Damager.EnemyHeal(totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 2 + 14 ;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
