/*
 * Enemy attack card that damages the player by ten times the enemy's arcana, applies a fixed shock
 * of 10, then destroys itself.
 */
using UnityEngine;

public class LightningBreath : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\n<b>Shock</b> " + secondaryValue;
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("shock", false, secondaryValue);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        totalValue = 10 * GameManager.instance.currentEnemy.enemyArcana;
        // Shock is constant and only damage scales, so arcana 4 gives 40 damage and shock 10.
        secondaryValue = 10;
        return totalValue;
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

    
}
