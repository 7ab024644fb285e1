/*
 * An enemy card that hits the player twice for the same amount, raising the cardUsed event after
 * each hit so listeners react once per hit, then destroys itself.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class CrossSlash : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    public GameEvent cardUsed;


    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage 2 times ";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        cardUsed.Raise();
        Damager.PlayerDamage(totalValue);
        cardUsed.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        // No bossMod is applied here, so the value does not change with boss level: enemyPower 5
        // gives 5 × 10 + 8 = 58 per hit.
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 10 + 8));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
