/*
 * Enemy card that damages the player by the enemy's expertise and heals the enemy by expertise
 * plus 3, after which the object is destroyed.
 */
using UnityEngine;

public class FeastWolf : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " +
                              secondaryValue.ToString() + " health";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // The heal is added straight to enemyHealth with no cap applied here.
        GameManager.instance.currentEnemy.enemyHealth += secondaryValue;

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // For example, expertise 5 gives 5 damage and a heal of 8.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise + 3;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
