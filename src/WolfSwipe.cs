/*
 * Enemy card that damages the player by the enemy's expertise plus 1 and applies bleed equal to
 * expertise, then destroys itself.
 */
using UnityEngine;

public class WolfSwipe : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Bleed</b> " +
                              secondaryValue.ToString();
        return _description;
    }

    public void UseCard(bool player)
    {
        // Recomputed at use so both values follow the enemy's current expertise.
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
        // Example: expertise 4 gives 5 damage and bleed 4; expertise 0 gives 1 damage and bleed 0.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + 1;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
