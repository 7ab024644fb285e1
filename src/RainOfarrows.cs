/*
 * Enemy card that deals the same damage to the player five times, raising its GameEvent after each
 * hit, then destroys its own object.
 */
using UnityEngine;

public class RainOfarrows : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public GameEvent raise;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage 5 times";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        // The hit count of 5 is fixed both here and in the description; expertise 2 gives 13 per
        // hit and 65 in all, doubled at bossLevel 2.
        for(int i = 0; i < 5; i++)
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
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 3 + 7) * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 3 + 7));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
