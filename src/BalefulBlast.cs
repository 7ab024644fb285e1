/*
 * Enemy card that damages the player and applies shock. Both the description and UseCard call
 * MonsterTotal first, so the numbers shown and the numbers applied come from the current enemy's
 * arcana. After use, the card's object destroys itself.
 */
using UnityEngine;

 public class BalefulBlast : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// baleful blast 
    /// ghost card against player
    /// shocks player
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Shock</b> " + secondaryValue.ToString();

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        EffectManager.instance.SetEffect("shock",false,secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Damage is 4 × arcana + 8, so arcana 3 gives 20. Shock is fixed at 5.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 4 + 8;
        secondaryValue = 5;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
