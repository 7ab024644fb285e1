/*
 * Enemy card that damages the player by twice the enemy's power plus 10, applies a fixed shock of
 * 3, then destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShockingStrike : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;
    
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Shock</b> 3";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // The shock amount is the fixed 3 from the description, not derived from stats.
        EffectManager.instance.SetEffect("shock", false, 3);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: power 4 gives 2 · 4 + 10 = 18 damage.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyPower + 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
