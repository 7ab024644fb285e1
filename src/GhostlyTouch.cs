/*
 * Enemy card that damages the player and applies frost, both scaled by the current enemy's arcana.
 * MonsterTotal refreshes the values before the description and before use, and the object destroys
 * itself afterwards.
 */
using UnityEngine;

 public class GhostlyTouch: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// ghostly touch 
    /// ghost card against player
    /// does dmg and applies frost to player
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Frost</b> " + secondaryValue.ToString();

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        EffectManager.instance.SetEffect("frost",false,secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: arcana 3 gives 4 × 3 + 4 = 16 damage and frost 3.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 4 + 4;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
