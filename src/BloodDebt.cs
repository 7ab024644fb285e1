/*
 * An enemy card that applies bleed through EffectManager and then destroys its own object. Its
 * amount is a fixed 30, recomputed before both the description and the effect, and it does not
 * depend on enemy stats.
 */
using UnityEngine;

public class BloodDebt : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "<b>Bleed</b> " + totalValue.ToString();
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("bleed",false,totalValue);
            RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // The argument is already an integer, so rounding leaves 30 unchanged.
        totalValue = Mathf.RoundToInt((30));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
