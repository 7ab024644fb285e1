/*
 * Implements a card that heals the player and uses the larger heal when the current enemy carries
 * any of the checked status effects. GetTotal computes both amounts from expertise. UseCard then
 * records the enemy's nonzero effects in the effects list and picks secondValue if that list is
 * not empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class HealingHerb : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Larger heal, half again the base: expertise 2 gives 20 normally and 30 when an effect is
    /// present.
    /// </summary>
    int secondValue;
    public List<string> effects;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Heal_health", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("HealingHerbDesc", true, secondValue);

        string effect = effect1 + ";\n" + effect2;
        
        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        
        // Each check tests for nonzero rather than positive, so a negative amount also counts as
        // present.
        if(GameManager.instance.currentEnemy.poisonAmount != 0)
        {
            effects.Add("poison");
        }
        if (GameManager.instance.currentEnemy.exposeAmount != 0)
        {
            effects.Add("expose");
        }
        if (GameManager.instance.currentEnemy.burnAmount != 0)
        {
            effects.Add("burn");
        }
        if (GameManager.instance.currentEnemy.frostAmount != 0)
        {
            effects.Add("frost");
        }
        if (GameManager.instance.currentEnemy.weakenedAmount != 0)
        {
            effects.Add("weaken");
        }
        if (GameManager.instance.currentEnemy.bleedAmount != 0)
        {
            effects.Add("bleed");
        }
        if(GameManager.instance.currentEnemy.shockAmount != 0)
        {
            effects.Add("shock");
        }
        // Any entry in the list selects the larger heal; with no entries, the base heal applies.
        if(effects.Count != 0)
        {
            Damager.PlayerHeal(secondValue);
        } else
        {
            Damager.PlayerHeal(totalValue);
        }
        Destroy(gameObject);
    }
    public int GetTotal()
    {
        totalValue = 2 * (PlayerManager.instance.playerStats.playerExpertise + 8);
        secondValue = 3 * (PlayerManager.instance.playerStats.playerExpertise + 8);
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
