/*
 * Potion that heals the player 12 at once, applies a regen effect of 12 through EffectManager, and
 * then destroys its own object. The 12 is written as a literal in the description, the heal and
 * the effect.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class RegenPotion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {

        // The number is appended after translation rather than passed to ToTranslate.
        string temp1 = LocalMan.instance.ToTranslate("Regen", false, 0) + " 12";
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(12);
        EffectManager.instance.SetEffect("regen", true, 12);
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
