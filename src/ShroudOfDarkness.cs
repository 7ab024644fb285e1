/*
 * Enemy card that gives the enemy armor equal to twice its expertise plus 12, then destroys
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShroudOfDarkness : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Gain " + totalValue.ToString() + " defense";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: expertise 5 gives 22 armor; expertise 0 still gives 12.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 12;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
