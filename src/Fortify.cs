/*
 * Card with a fixed value of 2 that registers a "fortify" effect through EffectManager and then
 * destroys its own object. Its text joins the translated effect label, the number 2 and the
 * translated consumed note.
 */
using UnityEngine;

public class Fortify : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {        
        string expose = LocalMan.instance.ToTranslate("Fortify", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed", false, 0);
        // The " 2" written here must match the amount UseCard passes to SetEffect, or the card
        // text and the effect will disagree.
        string description = expose + " 2;\n" + consume;
        return description;
    }

    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("fortify",true, 2);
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
