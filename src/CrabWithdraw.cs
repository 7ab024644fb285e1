/*
 * Enemy card that gives the enemy armor of five times its power and then adds four times its
 * expertise straight to its health; the description marks it as consumed.
 */
using UnityEngine;

public class CrabWithdraw : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "<b>Heal</b> " + totalValue.ToString() + " health;\nGain " + secondaryValue.ToString() + " defense;\n<b>consumed</b>";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: expertise 3 and power 2 give a heal of 12 and 10 defense; only the heal is
        // returned.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 4;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower * 5;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
