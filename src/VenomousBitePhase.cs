/*
 * Enemy card that deals damage and poisons the player. MonsterTotal refreshes both values from the
 * current enemy before the description and before use, and the object then destroys itself.
 */
using UnityEngine;

 public class VenomousBitePhase: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// venomous bite for stinger in phase spiders deck
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Poison</b> " + secondaryValue.ToString();

        return returnMe;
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
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Damage is 4 × (arcana + expertise) and poison is 3 × expertise. For example, arcana 2
        // and expertise 3 give 20 damage and poison 9.
        totalValue = (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise) * 4;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 3;
        

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
