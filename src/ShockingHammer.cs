/*
 * Enemy card that hits the player for 75 plus power and always applies shock 8.
 */
using UnityEngine;

public class ShockingHammer : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Shock</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("shock", false, secondaryValue);
        RemoveEffect();
        
    }

    public int MonsterTotal()
    {
        // Power 10 gives 85 damage; the shock amount ignores enemy stats and is set to 8 on every
        // call.
        totalValue = 75 + GameManager.instance.currentEnemy.enemyPower;
        secondaryValue = 8;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
