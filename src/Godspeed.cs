/*
 * Implements a card that applies an evasion effect of 14 through EffectManager and then destroys
 * itself. No stats are involved, so GetTotal and MonsterTotal return 0 and the description shows
 * the constant directly.
 */
using UnityEngine;

public class Godspeed : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        string effect1 = LocalMan.instance.ToTranslate("Evasion", false, 0);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + " " + 14.ToString() + ";\n" + effect2;
        
        return effect;
    }
    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("evasion", true, 14);
        RemoveEffect();
    }
    public int GetTotal()
    {
        return 0;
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
