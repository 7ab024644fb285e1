/*
 * Enemy card that gives the enemy armor of 7 times its arcana plus 12. The amount is recomputed
 * when the card is described and when it is played, and the card then destroys its own object.
 */
using UnityEngine;

public class EnergyShield : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense";
        return description;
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
        // enemyArcana 3 gives 7*3+12 = 33 defense.
        totalValue = 7 * GameManager.instance.currentEnemy.enemyArcana + 12;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
