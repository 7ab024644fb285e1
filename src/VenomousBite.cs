/*
 * Enemy card that damages the player by the enemy's arcana plus expertise plus 8 and applies
 * poison equal to expertise, then destroys itself.
 */
using UnityEngine;

public class VenomousBite : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> " +
                              secondaryValue.ToString();

        return _description;
    }

    public void UseCard(bool player)
    {
        // Recalculated here rather than reusing the description's values, since stats may have
        // changed in between.
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("poison", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: arcana 3 and expertise 4 give 15 damage and poison 4.
        totalValue = GameManager.instance.currentEnemy.enemyArcana +
                     GameManager.instance.currentEnemy.enemyExpertise + 8;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
