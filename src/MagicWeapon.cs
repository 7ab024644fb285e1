/*
 * Enemy attack card whose damage comes from the sum of expertise and arcana. The amount is
 * recomputed when the card is described and when it is played, and the card then destroys itself.
 */
using UnityEngine;

public class MagicWeapon : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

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
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyExpertise 2 and enemyArcana 3 give (2+3)*5+6 = 31 damage.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyArcana) * 5 + 6;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
