/*
 * Enemy card that damages the player and applies frost, both scaled by the current enemy's arcana.
 */
using UnityEngine;

public class IceBreath : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Frost</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // The card object is destroyed after use.
        EffectManager.instance.SetEffect("frost",false, secondaryValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives 15 damage and 3*2+15 = 21 frost; with arcana 0 the card deals nothing but
        // still applies 15 frost.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 5;
        secondaryValue = (GameManager.instance.currentEnemy.enemyArcana * 2) + 15;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
