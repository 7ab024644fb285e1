/*
 * Attack card whose damage and bleed come from the current enemy's enemyExpertise, scaled by a
 * ratio. UseCard recomputes both, deals the damage through Damager.PlayerDamage, applies bleed,
 * and then destroys itself through RemoveEffect.
 */
using UnityEngine;

public class BleedDry : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "Deal "+ totalValue + " damage;\n<b>Bleed</b> " + secondaryValue;

        return descriptionString;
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
        // 0.6 is used when GameManager is not in a game; inside a game, FightManager's bossLevel
        // replaces it.
        float healthRatio = 0.6f;

        if (GameManager.instance.inGame)
        {
            healthRatio = FightManager.instance.bossLevel;
        }

        // With enemyExpertise 2 and ratio 0.6, (20 + 6) * 0.6 = 15.6 rounds to 16 damage, and 6 *
        // 0.6 = 3.6 rounds to bleed 4.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 10 + 6) * healthRatio);
        secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 3) * healthRatio);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
