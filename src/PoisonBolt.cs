/*
 * An enemy card that damages the player and applies poison, with both amounts based on enemy
 * arcana. MonsterTotal sets the damage and the poison amount and returns the damage, and
 * RemoveEffect then destroys the card.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoisonBolt : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "<b>Poison</b> " + secondaryValue.ToString();
        return _description;
    }

    public void UseCard(bool player)
    {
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
        // With enemyArcana 4: 14 damage and poison 4.
        totalValue = GameManager.instance.currentEnemy.enemyArcana + 10;

        secondaryValue = GameManager.instance.currentEnemy.enemyArcana;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
