/*
 * Card that applies weaken 1 through EffectManager and then destroys its own object.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class WeaknessPotion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("Weakness", false, 25);
        // The 1 is joined directly after the translated word and matches the literal passed to
        // SetEffect in UseCard.
        string temp2 = temp1 + "1;\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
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

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
