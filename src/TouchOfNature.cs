/*
 * Enemy attack card that deals 35 plus arcana plus power damage and then destroys itself. Unlike
 * most of these cards, GetTotal returns the stored totalValue, which stays 0 until MonsterTotal
 * has run.
 */
using UnityEngine;

public class TouchOfNature : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal "+ totalValue.ToString() + " damage";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return totalValue;
    }

    public int MonsterTotal()
    {
        // enemyArcana 2 and enemyPower 3 give 35+2+3 = 40 damage.
        totalValue = 35 + GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
