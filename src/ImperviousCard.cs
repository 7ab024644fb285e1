/*
 * Implements a consumed defense card that grants power-scaled armor, applies reinforce scaled by
 * power, and applies a fortify of 1. GetTotal fills both values, so the description and UseCard
 * call it before use. The description lists the same numbers that are passed to EffectManager.
 */
using UnityEngine;

public class ImperviousCard : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Reinforce", false, 0);
        string effect3 = LocalMan.instance.ToTranslate("Fortify", false, 0);
        string effect4 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2 + " " + secondValue.ToString() + ";\n" + effect3 + " " + 1.ToString() + ";\n" + effect4;
        
        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("reinforce", true, secondValue);
        EffectManager.instance.SetEffect("fortify", true, 1);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Power 3 gives 3*10+35 = 65 armor and 3*2+10 = 16 reinforce; power 0 still gives 35 and
        // 10.
        totalValue = PlayerManager.instance.playerStats.playerPower * 10 + 35;
        secondValue = PlayerManager.instance.playerStats.playerPower * 2 + 10;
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
