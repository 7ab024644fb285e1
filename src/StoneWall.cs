/*
 * Enemy card that gives the enemy armor of four times its power plus 23. The amount is recomputed
 * when the card is described and when it is played, and the card then destroys itself.
 */
using UnityEngine;

public class StoneWall : MonoBehaviour, IplayableCard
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
        // enemyPower 3 gives 4*3+23 = 35 defense.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyPower + 23;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
