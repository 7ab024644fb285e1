/*
 * Enemy card dealing twice the enemy's power plus 2; the description marks it as consumed.
 */
using UnityEngine;

public class RagingCharge : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage bypassing defense;\n<b>Consumed</b>";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // This subtracts from current health directly instead of going through Damager, which is
        // how the hit bypasses the player's defense; power 3 takes 8.
        PlayerManager.instance.playerStats.currentHealth -= totalValue;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        totalValue = 2 * GameManager.instance.currentEnemy.enemyPower + 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
