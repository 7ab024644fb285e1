/*
 * One-shot enemy card that deals damage from the enemy's power and burn from its arcana, then
 * destroys itself.
 */
using UnityEngine;

public class StrafingRun : MonoBehaviour, IplayableCard
{
    private int totalValue, secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Burn</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("burn", false, secondaryValue);

        // Damage lands before the burn is set, and nothing lingers afterwards.
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        // With enemyPower 3 and enemyArcana 2, damage is 8 × 3 = 24 and burn is 2 + 30 = 32.
        totalValue = Mathf.RoundToInt(8 * GameManager.instance.currentEnemy.enemyPower);
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana + 30;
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
