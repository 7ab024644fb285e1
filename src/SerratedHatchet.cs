/*
 * An enemy card that damages the player based on expertise and applies bleed based on power
 * through the effect manager. It then destroys itself through RemoveEffect.
 */
using UnityEngine;
using UnityEngine.UI;

public class SerratedHatchet : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "<b>Bleed</b> " + secondaryValue.ToString();
        return _description;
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
        // With expertise 2 and power 3: 2 * 3 + 8 = 14 damage and bleed 3 + 5 = 8.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 3 + 8;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower + 5;
        return totalValue;
    }



    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
