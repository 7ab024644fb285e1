/*
 * Enemy attack card that deals 9 damage per point of the enemy's arcana, with no bossLevel factor.
 */
using UnityEngine;
using DamageNumbersPro;

public class ForceBlast : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage";
        return desc;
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
        if (FightManager.instance != null)
        {
            // Arcana 4 gives 36.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 9));
        }
        // With no FightManager the branch is skipped, and totalValue keeps its earlier value, 0 on
        // a fresh object.
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
