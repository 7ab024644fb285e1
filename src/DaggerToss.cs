/*
 * Enemy card that deals power-scaled damage to the player and then applies bleed scaled by
 * expertise.
 */
using UnityEngine;

public class DaggerToss : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Bleed</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 5 and expertise 2 give 15 damage and bleed 9; zero stats give 0 damage but still
        // bleed 7.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 3;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise + 7;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
