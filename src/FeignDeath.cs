/*
 * Enemy card that both damages the player and armors the enemy. Here totalValue holds the defense
 * and secondary holds the damage, the reverse of the naming in CorneredFerocity.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class FeignDeath : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondary;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + secondary.ToString() + " damage;" +
        "\nGain " + totalValue.ToString() + " defense";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(secondary);
        Damager.EnemyArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 3 and power 4 give 10 defense and 16 damage; MonsterTotal returns the defense.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 4;
        secondary = 2 * GameManager.instance.currentEnemy.enemyPower + 8;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
