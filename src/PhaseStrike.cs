/*
 * Enemy card that deals 6 × arcana + 20 damage straight off the player's currentHealth without
 * calling Damager; arcana 3, for example, takes 38 health. The object is then destroyed.
 */
using UnityEngine;

 public class PhaseStrike: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// phase strike
    /// does DMG on card description and DMG
    /// bypasses shield
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage bypassing shields";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        // Health is lowered directly, so nothing that Damager.PlayerDamage would do is applied.
        PlayerManager.instance.playerStats.currentHealth -= totalValue;

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 6 + 20;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
