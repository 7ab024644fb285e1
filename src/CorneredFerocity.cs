/*
 * Enemy card that hits the player and adds enemy armor in one play. Damage is driven by enemy
 * power and defense by expertise, and both are refreshed before they are shown or applied.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class CorneredFerocity : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + totalValue.ToString() + " damage;" +
        "\nGain " + secondaryValue.ToString() + " defense";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 4 and expertise 3 give 20 damage and 11 defense; the return value carries only the
        // damage.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower + 8;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 2 + 5;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
