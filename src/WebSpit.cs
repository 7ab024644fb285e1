/*
 * Enemy card that gives the enemy armor of three times its expertise plus 19, then destroys
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class WebSpit : MonoBehaviour, IplayableCard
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
        // Recalculated on use, so the armor follows the enemy's current expertise.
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
        // Example: expertise 2 gives 25 armor; expertise 0 still gives 19.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyExpertise + 19;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
