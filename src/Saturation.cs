/*
 * Enemy card that damages the player, then gives the enemy armor, then sets frost, and finally
 * destroys itself. All three amounts come from one MonsterTotal pass over arcana and expertise.
 */
using UnityEngine;

public class Saturation : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;
    int thirdValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
                    "\nGain " + secondaryValue.ToString() + " defense;" +
                    "\n<b>Frost</b> " + thirdValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondaryValue);
        EffectManager.instance.SetEffect("frost", false, thirdValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyArcana 3 and enemyExpertise 2 give 2*3+15 = 21 damage, 4 defense and Frost 3.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyArcana + 15;
        secondaryValue = 2 * GameManager.instance.currentEnemy.enemyExpertise ;
        thirdValue = GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
