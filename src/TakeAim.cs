/*
 * An enemy card that doubles the enemy's expertise modifier for the rest of the fight and grants
 * armor based on that modifier. It then destroys itself through RemoveEffect.
 */
using UnityEngine;
using UnityEngine.UI;

public class TakeAim : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Double Expertise for fight;\n"
            + "Gain " + totalValue.ToString() + " defense";
        return _description;
    }

    public void UseCard(bool player)
    {
        // MonsterTotal runs before the doubling, so the armor uses the old modifier. With modifier
        // 3, the armor is 18 and the modifier becomes 6.
        MonsterTotal();
        GameManager.instance.currentEnemy.enemyExpertiseModifier *= 2;
        Damager.EnemyArmor(totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyExpertiseModifier * 2 + 12;

        return totalValue;
    }

    public void EndTakeAim()
    {
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
