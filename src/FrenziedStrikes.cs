/*
 * An enemy attack card that deals a single hit to the player and destroys itself.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class FrenziedStrikes : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;


    public CardScriptableObject thisCard { get; set; }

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
        Destroy(gameObject);
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        // Example: power 5 and bossMod 0.6 give round(55 × 0.6) = 33.
        this.totalValue = Mathf.RoundToInt((4 * GameManager.instance.currentEnemy.enemyPower + 35) * bossMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
