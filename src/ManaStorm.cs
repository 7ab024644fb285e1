/*
 * An enemy attack card that deals damage based on enemy arcana. It recalculates the total for the
 * description and for UseCard, then destroys its object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManaStorm : MonoBehaviour, IplayableCard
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
        // With enemyArcana 3: 6 + 21 = 27 damage.
        totalValue = 6 + GameManager.instance.currentEnemy.enemyArcana * 7;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
