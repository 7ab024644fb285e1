/*
 * Enemy attack card dealing twice the sum of the enemy's power, its expertise and 5, recomputed
 * for the description and on play.
 */
using UnityEngine;

public class PincerStrike : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Power 3 and expertise 2 give (3 + 2 + 5) * 2 = 20.
        totalValue = (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise + 5) * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
