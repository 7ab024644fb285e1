/*
 * Implements a heavy attack card dealing power-scaled damage and applying fixed expose and bleed
 * effects of 10 each. The description repeats those two constants, so changing one in UseCard
 * needs the matching change in the description.
 */
using UnityEngine;

public class greaterCleave : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Expose", false, 0);
        string effect3 = LocalMan.instance.ToTranslate("Bleed", false, 0);

        string effect = effect1 + ";\n" + effect2 + " " + 10.ToString() + ";\n" + effect3 + " " + 10.ToString() + ";\n";
        
        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("expose", true, 10);
        EffectManager.instance.SetEffect("bleed", true, 10);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Power 3 gives 3*4+48 = 60 damage, and power 0 leaves the base 48.
        totalValue = PlayerManager.instance.playerStats.playerPower * 4 + 48;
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
