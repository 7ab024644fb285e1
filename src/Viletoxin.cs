/*
 * Enemy card that applies poison from the enemy's expertise and deals no direct damage, then
 * destroys its own object.
 */
using UnityEngine;

public class Viletoxin : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Poison</b> " + totalValue.ToString();
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("poison", false, totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // The two branches use different factors: expertise 2 gives 20 per bossLevel during a
        // fight but 28 without a FightManager, so a fight at bossLevel 1 gives less poison than no
        // fight.
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * 10 * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 14));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
