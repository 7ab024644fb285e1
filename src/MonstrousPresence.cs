/*
 * An enemy card that doubles the enemy's power modifier for the fight. It has no numeric total.
 * Its object is destroyed by EndTakeAim or RemoveEffect, not by UseCard.
 */
using UnityEngine;

public class MonstrousPresence : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string thisText = "Double power for fight";
        return thisText;
    }

    public void UseCard(bool player)
    {
        // Because this multiplies, a modifier of 0 stays at 0.
        GameManager.instance.currentEnemy.enemyPowerModifier *= 2;
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }

    public void EndTakeAim()
    {
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
