/*
 * An enemy card that damages the player, then heals the enemy by writing straight to enemyHealth
 * instead of going through Damager, and destroys itself.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class Feast : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondaryValue = 0;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " + secondaryValue .ToString() + " health";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        GameManager.instance.currentEnemy.enemyHealth += secondaryValue;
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
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise + 40) * bossMod);
        // Example: power 5, expertise 2, bossMod 0.6 give damage round(47 × 0.6) = round(28.2) =
        // 28 and heal round(30 × 0.6) = 18.
        this.secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise * 3) * bossMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
