/*
 * Enemy card that damages the player by 25 plus the enemy's expertise and power, then applies
 * expose equal to the enemy's power.
 */
using UnityEngine;
using UnityEngine.UI;

public class HatchlingBite : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Expose</b> " + secondValue.ToString();

        return _description;
    }

    public void UseCard(bool player)
    {
        // Recalculated at use so both values follow the enemy's stats at that moment.
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("expose", false, secondValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: expertise 3 and power 4 give 25 + 7 = 32 damage and expose 4.
        totalValue = 25 + (GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower);
        secondValue = GameManager.instance.currentEnemy.enemyPower;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
