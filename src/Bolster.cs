/*
 * Applies bolster at a fixed 7 through EffectManager and destroys its object. The description
 * writes the same 7 after the translated text and appends the consumed note.
 */
using UnityEngine;

public class Bolster : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = LocalMan.instance.ToTranslate("Bolster", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + " 7;\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        // This 7 and the literal in the description must be changed together.
        EffectManager.instance.SetEffect("bolster", true, 7);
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
