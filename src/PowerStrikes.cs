/*
 * Enemy card that deals damage from the enemy's power and then destroys its own object.
 */
using UnityEngine;

public class PowerStrikes : MonoBehaviour, IplayableCard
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
        // Damage is recomputed just before use, so it reflects the enemy's stats at play time
        // rather than when the text was built.
        Damager.PlayerDamage(totalValue);
        
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 2 gives 22*2+40 = 84, or 168 at bossLevel 2; the flat 40 is also multiplied by
        // bossLevel.
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt((22 * GameManager.instance.currentEnemy.enemyPower + 40) * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((22 * GameManager.instance.currentEnemy.enemyPower + 40));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
