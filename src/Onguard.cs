/*
 * An enemy card that grants the enemy armor and destroys itself; MonsterTotal stores the armor in
 * secondaryValue and returns it.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;


public class Onguard : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondaryValue = 0;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + secondaryValue.ToString() + " defense";

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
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
        // Expertise times power times 9, plus 50, then scaled: expertise 2, power 5 and bossMod
        // 0.6 give round(140 × 0.6) = 84.
        this.secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyPower * 9) + 50) * bossMod); 
        return secondaryValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
