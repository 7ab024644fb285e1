/*
 * Enemy card that gives the enemy 16 × expertise + 35 armor through Damager.EnemyArmor. The value
 * is recomputed before the description and before use, and the object then destroys itself.
 */
using UnityEngine;

 public class WebspitPhase: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// webspitphase used for phase spider's deck
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Gain " + totalValue.ToString() + " defense";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: expertise 3 gives 83, and expertise 0 still gives 35.
        totalValue = 16 * GameManager.instance.currentEnemy.enemyExpertise + 35;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
