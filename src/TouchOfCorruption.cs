/*
 * Enemy card that heals the enemy by twice its arcana and applies five status effects, each equal
 * to its arcana, plus weaken 1, then destroys its own object.
 */
using UnityEngine;

public class TouchOfCorruption : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue, secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        // The five effects and weaken 1 listed here are applied one by one in UseCard, so both
        // have to change together.
        string description = "<b>Heal</b> " + totalValue.ToString() + "; <b>Bleed</b> " + secondaryValue.ToString() + "; <b>Expose</b> " + secondaryValue.ToString()
            + "; <b>Frost</b> " + secondaryValue.ToString() + "; <b>Burn</b> " + secondaryValue.ToString() + "; <b>Shock</b> " + secondaryValue.ToString()
             + "; <b>Weakness</b> 1";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        // Healing comes first, then the effects in the order bleed, expose, frost, burn, shock and
        // weaken; all use the one secondaryValue except weaken.
        Damager.EnemyHeal(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);
        EffectManager.instance.SetEffect("expose", false, secondaryValue);
        EffectManager.instance.SetEffect("frost", false, secondaryValue);
        EffectManager.instance.SetEffect("burn", false, secondaryValue);
        EffectManager.instance.SetEffect("shock", false, secondaryValue);
        EffectManager.instance.SetEffect("weaken", false, 1);

        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Arcana 4 and bossLevel 2 give heal 16 and 8 of each effect; without a FightManager,
            // heal 8 and 4 of each.
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 2 * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 2);
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
