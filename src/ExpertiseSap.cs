/*
 * Applies one stack of weaken through EffectManager and destroys itself; EndEffect only forwards
 * to RemoveEffect.
 */
using UnityEngine;

public class ExpertiseSap : MonoBehaviour, IplayableCard
{
    public ExpertiseSap()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // The result of GetTotal is unused here because the description text is fixed.
        GetTotal();
        string value = "<b>Weakness</b> 1";
        return value;
    }

    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("weaken", callNow: true, 1);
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

    public void EndEffect()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
