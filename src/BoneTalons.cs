/*
 * Enemy attack card that damages the player and applies bleed, both scaled from the enemy's power.
 * MonsterTotal computes both values and is called before the text and before the attack.
 */
using UnityEngine;
using DamageNumbersPro;

public class BoneTalons : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal " + totalValue.ToString() + " damage;" + "\n" + "<b>Bleed</b> " + secondaryValue.ToString();
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if(FightManager.instance != null)
        {
            // Inside a fight both values are multiplied by bossLevel: power 3 at bossLevel 2 gives
            // (24+44)*2 = 136 damage and (10+3)*2 = 26 bleed.
            totalValue = Mathf.RoundToInt((8 * GameManager.instance.currentEnemy.enemyPower + 44) * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt((10 + GameManager.instance.currentEnemy.enemyPower) * FightManager.instance.bossLevel);
        }
        else
        {
            // With no FightManager the same formulas run without bossLevel, giving 68 and 13 for
            // power 3.
            totalValue = Mathf.RoundToInt(8 * GameManager.instance.currentEnemy.enemyPower + 44);
            secondaryValue = Mathf.RoundToInt(10 + GameManager.instance.currentEnemy.enemyPower);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
