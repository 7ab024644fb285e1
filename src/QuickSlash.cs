/*
 * An enemy attack card whose damage scales with the sum of enemy expertise and power. The damage
 * is recalculated for the description and for UseCard, and the object is destroyed after dealing
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuickSlash : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With expertise 2 and power 3: (2 + 3) * 3 + 20 = 35.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise + 
            GameManager.instance.currentEnemy.enemyPower) * 3 + 20;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
