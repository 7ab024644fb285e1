/*
 * Enemy attack card with a large flat base plus twice the enemy's power. The damage is recomputed
 * when the card is described or played, and the object is destroyed once the hit lands.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class RatBite : MonoBehaviour, IplayableCard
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
        // Power 4 gives 28 damage.
        totalValue = 20 + 2 * GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
