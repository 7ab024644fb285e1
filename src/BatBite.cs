/*
 * Enemy attack card dealing 23 plus the current enemy's expertise and power to the player. The
 * total is recomputed from live stats for the description and again when played, and then the
 * card's object is destroyed.
 */
using UnityEngine;

public class BatBite : MonoBehaviour, IplayableCard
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
        // Example: expertise 2 and power 3 give 23 + 5 = 28.
        totalValue = 23 + (GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
