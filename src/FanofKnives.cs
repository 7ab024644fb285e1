/*
 * Enemy attack card that deals 6 × expertise + 40 damage to the player through Damager, then
 * destroys its own object.
 */
using UnityEngine;

 public class FanofKnives: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// highway man card (fan of knives)
    /// removed after use
    /// stronger normal attack for enemy
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        // Recomputed here so the damage uses the enemy's stats at play time. For example,
        // expertise 2 gives 52.
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 6 + 40;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
