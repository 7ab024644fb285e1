/*
 * Card that applies a "weaken" effect of 1. The description is the translated label, a fixed " 1"
 * and the consumed note. UseCard stores FightManager's played card in thisCard, registers the
 * effect and then destroys the object.
 */
using UnityEngine;

public class PowerSap : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        string description;
        GetTotal();
        string expose = LocalMan.instance.ToTranslate("Weakness", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed", false, 0);
        description = expose + " 1;\n" + consume; 
        return description;
    }

    public void UseCard(bool player)
    {        
        thisCard = FightManager.instance.playedCard;
        // The amount 1 must stay in step with the " 1" written into the description.
        EffectManager.instance.SetEffect("weaken",true, 1);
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

    /// <summary>
    /// EndEffect only delegates to RemoveEffect, so calling it also destroys the object.
    /// </summary>
    public void EndEffect()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
