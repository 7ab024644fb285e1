/*
 * Enemy card that deals damage from the product of the enemy's expertise and power plus a flat 30,
 * then destroys its own object.
 */
using UnityEngine;

public class ViciousThrust : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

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
        
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 2 and power 3 give 2*3*3+30 = 48, or 96 at bossLevel 2; if either stat is zero
        // the damage is the flat 30, times bossLevel.
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyPower * 3 + 30) * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyPower * 3 + 30));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
