/*
 * Heals the player 34 at once and also applies a regen effect of 34, then destroys the card object
 * through RemoveEffect. The description appends the fixed 34 directly after the localized regen
 * text.
 */
using UnityEngine;

public class EnhancedRegenPotion : MonoBehaviour, IplayableCard
{

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Regen", false, 0);
        string second = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + "34;\n" + second + ";\n"+ third;
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(34);
        // This uses the same 34 as the heal; keep both in step with the number written in
        // GetCardDescription.
        EffectManager.instance.SetEffect("regen", true, 34);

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

    #endregion
}
