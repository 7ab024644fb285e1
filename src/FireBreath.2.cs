/*
 * One-shot enemy card that applies burn to the player and then destroys itself.
 */
using UnityEngine;

public class FireBreath : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Burn</b> " + totalValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("burn", false, totalValue);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        // Burn grows with arcana: enemyArcana 2 gives 5 × 2 + 25 = 35.
        totalValue = Mathf.RoundToInt(5 * GameManager.instance.currentEnemy.enemyArcana) + 25;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    
}
