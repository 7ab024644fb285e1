/*
 * Enemy card dealing damage to the player from the sum of the current enemy's arcana and
 * expertise.
 */
using UnityEngine;

public class ChargedBolt : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Deal " + totalValue.ToString() + " damage";
        return description;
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
        // Arcana 2 and expertise 3 give (2+3+38)*3 = 129 damage.
        totalValue = (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise + 38) * 3;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
