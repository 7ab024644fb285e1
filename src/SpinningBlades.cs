/*
 * Enemy card that deals damage from the enemy's power a number of times set by its expertise,
 * raising its GameEvent after each hit, then destroys its own object.
 */
using UnityEngine;

public class SpinningBlades : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue, secondaryValue;

    public GameEvent raise;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage " + secondaryValue.ToString() + " times";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        // secondaryValue is the hit count, so zero expertise means no hits and no events.
        for(int i = 0; i < secondaryValue; i++)
        {
            Damager.PlayerDamage(totalValue);
            raise.Raise();
        }
        
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Power 2 and expertise 3 give 9 damage 3 times; at bossLevel 2 both the damage and
            // the hit count double, to 18 damage 6 times.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 3 + 3) * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 3 + 3));
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
