/*
 * Enemy card that gives the enemy armor of 12 plus its power and arcana, recomputed for the
 * description and on play.
 */
using UnityEngine;

public class Withdraw : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Gain " + totalValue.ToString() + " defense";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Power 3 and arcana 1 give 12 + 3 + 1 = 16 defense.
        totalValue = 12 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
