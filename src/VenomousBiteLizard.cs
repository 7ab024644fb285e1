/*
 * An enemy card that deals damage based on enemy power and applies poison based on enemy expertise
 * through the effect manager. It then destroys itself through RemoveEffect.
 */
using UnityEngine;
using UnityEngine.UI;

public class VenomousBiteLizard : MonoBehaviour, IplayableCard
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
        // With power 3 and expertise 2: 3 * 5 + 4 = 19 damage and poison 4.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 5 + 4;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 2;

        return totalValue;
    }



    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
