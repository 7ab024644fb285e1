/*
 * Enemy card that sets a reinforce effect worth twice the enemy's arcana, recomputed from the
 * current enemy when described and when played, then destroys its own object.
 */
using UnityEngine;

public class Barrier : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Reinforce</b> " + totalValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("reinforce", false, totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // An enemyArcana of 4 gives Reinforce 8.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
