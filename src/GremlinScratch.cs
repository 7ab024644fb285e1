/*
 * Enemy attack card whose damage scales with expertise rather than power. The value is recomputed
 * for both the description and the attack, and the object is destroyed afterwards.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class GremlinScratch : MonoBehaviour, IplayableCard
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
        // Expertise 3 gives 23 damage.
        totalValue = 5 * GameManager.instance.currentEnemy.enemyExpertise + 8;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
