/*
 * Enemy attack card whose damage scales with the current enemy's power. Both the description and
 * the attack recompute the damage when they are called, and the card's object is destroyed once it
 * is used.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Club : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + totalValue.ToString() + " damage";
        return s;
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
        // Power 4 gives 22 damage.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower + 10;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
