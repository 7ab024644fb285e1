/*
 * Enemy card that applies shock equal to twice the enemy's arcana, scaled by bossLevel inside a
 * fight, and then removes itself. Its description marks it as consumed.
 */
using UnityEngine;
using DamageNumbersPro;

public class StaticPulse : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "<b>Shock</b> " + totalValue.ToString() + ";" + "\n" + "<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("shock", false, totalValue);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Arcana 4 at bossLevel 1.5 gives 8*1.5 = 12 shock, and 8 outside a fight.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 2) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 2);
        }
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
