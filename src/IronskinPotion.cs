/*
 * Applies a reinforce effect of 30 through the effect manager, then destroys the card object
 * through RemoveEffect. RemovePotion destroys it the same way.
 */
using UnityEngine;

public class IronskinPotion : MonoBehaviour, IplayableCard
{


    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
       
        string first = LocalMan.instance.ToTranslate("Reinforce" , false , 25);
        string  seoncd= LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        // The 30 is appended as text after the localized reinforce line and has to match the
        // amount passed to SetEffect.
        string desc = first+"30;\n" + seoncd + ";\n" + third;

        return desc;
    }

    public void UseCard(bool player)
    {
        

        EffectManager.instance.SetEffect("reinforce", true, 30);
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

    public void RemovePotion()
    {
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    #endregion
}
