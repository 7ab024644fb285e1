/*
 * Enemy attack card whose damage is three times the enemy's power plus a flat base. The damage is
 * recomputed when the card is described or played, and the object is destroyed after dealing it.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class GangUp : MonoBehaviour, IplayableCard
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
        // Power 4 gives 26 damage.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower + 14;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
