/*
 * Applies one stack of fortify through EffectManager when played and then destroys its own object,
 * so nothing stays behind.
 */
using UnityEngine;

public class EarthMastery : MonoBehaviour, IplayableCard
{
    public EarthMastery()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string value = "<b>Fortify</b> 1";
        return value;
    }

    public void UseCard(bool player)
    {
        // The amount is fixed at 1 and does not depend on any player stat.
        EffectManager.instance.SetEffect("fortify", true, 1);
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
        Object.Destroy(base.gameObject);
    }
}
