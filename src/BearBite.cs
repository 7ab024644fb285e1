/*
 * Enemy attack card dealing the enemy's expertise plus power plus 23. The total is recomputed from
 * live stats for the description and again on play, and then the object is destroyed.
 */
using UnityEngine;

public class BearBite : MonoBehaviour, IplayableCard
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
        // Example: expertise 1 and power 4 give 1 + 4 + 23 = 28.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower + 23;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
