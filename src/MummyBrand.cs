/*
 * Enemy card that damages the player based on enemyPower, sets expose based on enemyArcana, and
 * then destroys itself. Both amounts come from the same MonsterTotal pass.
 */
using UnityEngine;

public class MummyBrand : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
                    "\n<b>Expose</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("expose", false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyPower 2 and enemyArcana 3 give 8*2+12 = 28 damage and Expose 9.
        totalValue = 8 * GameManager.instance.currentEnemy.enemyPower + 12;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana * 3 ; 
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
