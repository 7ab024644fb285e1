/*
 * When played, applies weaken at 1 through EffectManager and then destroys its own object. Its
 * description is the translated weakness text with a literal 1, followed by the consumed note.
 */
using UnityEngine;

public class ArcanaSap : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Weakness", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + " 1;\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        // The amount is a fixed 1, so it must stay equal to the " 1" written into the description
        // string.
        EffectManager.instance.SetEffect("weaken", true, 1);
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
        Destroy(gameObject);

    }
}
