/*
 * Enemy card that damages the player by 1 plus the enemy's expertise and applies poison equal to
 * expertise, then destroys itself.
 */
using UnityEngine;

public class VenomSpit : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> " +
                              secondaryValue.ToString();

        return _description;
    }

    public void UseCard(bool player)
    {
        // Recomputed at use so the damage and poison follow the enemy's stats at that moment, even
        // if they changed since the description was built.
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
        // Example: expertise 4 gives 5 damage and poison 4; expertise 0 still deals 1 damage but
        // poison 0.
        totalValue = 1 + GameManager.instance.currentEnemy.enemyExpertise;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
