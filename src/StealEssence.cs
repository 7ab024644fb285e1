/*
 * Enemy card that damages the player by 3 × arcana + 12 and heals the enemy by the health actually
 * lost.
 */
using UnityEngine;

 public class StealEssence : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// player loses hp and enemy heals the same amount
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Leech</b> damage dealt";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        int store = PlayerManager.instance.playerStats.currentHealth;

        Damager.PlayerDamage(totalValue);
        // Health is read before and after Damager.PlayerDamage, so the heal equals what really
        // came off, and it is added to enemyHealth directly. Example: 50 health hit by 21 damage
        // that leaves 40 means 10 was lost, so the enemy gains 10.
        int lost = store - PlayerManager.instance.playerStats.currentHealth;

        GameManager.instance.currentEnemy.enemyHealth += lost;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 3 + 12;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
