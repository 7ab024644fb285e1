/*
 * Enemy attack card whose damage is twice the sum of a flat base and the enemy's expertise. The
 * damage is recomputed for the description and the attack, and the object is destroyed once the
 * hit lands.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class WaterGun : MonoBehaviour, IplayableCard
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
        // Expertise 3 gives 40 damage.
        totalValue = (17 + GameManager.instance.currentEnemy.enemyExpertise) * 2;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
