/*
 * Enemy card that applies a fixed weaken of 2 through EffectManager, passing the same false flag
 * as the other enemy cards, and then destroys itself.
 */
using UnityEngine;

public class HuntingHowl : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string _description = "<b>Weaken</b> 2";
        return _description;
    }

    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("weaken", false, 2);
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
