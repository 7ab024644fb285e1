/*
 * An enemy attack card that deals one hit of damage to the player and then destroys its own
 * object.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class Charge : MonoBehaviour, IplayableCard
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
        // Adds 35 to the sum of all three enemy stats, doubles it and scales by bossMod: power 5,
        // arcana 3, expertise 2 and bossMod 0.6 give round(45 × 2 × 0.6) = 54.
        this.totalValue = Mathf.RoundToInt((35 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise) * 2 * bossMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
