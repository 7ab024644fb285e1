/*
 * Enemy card that deals damage from the enemy's arcana and applies burn from its arcana plus
 * power, then destroys its own object.
 */
using UnityEngine;

public class FlameSpit : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue, secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Burn</b> " + secondaryValue.ToString();
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("burn", false, secondaryValue);

        RemoveEffect();
    }
    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            totalValue = Mathf.RoundToInt((9 * GameManager.instance.currentEnemy.enemyArcana + 15) * FightManager.instance.bossLevel);
            // Arcana 2, power 1 and bossLevel 2 give damage (18+15)*2 = 66 and burn 3*2*2 = 12.
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower) * 2 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((9 * GameManager.instance.currentEnemy.enemyArcana + 15));
            // This branch adds a flat 8 to the burn and applies no bossLevel, so the same stats
            // give damage 33 and burn 14.
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower) * 2 + 8);
        }
        return totalValue;

    }
    public int GetTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
