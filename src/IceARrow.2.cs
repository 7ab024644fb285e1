/*
 * An enemy attack card. Damage comes from enemy expertise, then it applies frost 3 through the
 * effect manager and destroys itself through RemoveEffect.
 */
using UnityEngine;
using UnityEngine.UI;

public class IceARrow : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "<b>Frost</b> " + 3;
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("frost", false, 3);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyExpertise 2: 2 * 3 + 14 = 20 damage.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 3 + 14;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
