/*
 * Applies a weaken effect of 3 through the effect manager and then destroys the card object.
 */
using UnityEngine;

public class GreaterWeaknessPotion : MonoBehaviour, IplayableCard
{


    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        
        string first = LocalMan.instance.ToTranslate("Weakness" , false , 25);
        string second = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        // The 3 is appended as text after the localized line and has to match the amount passed to
        // SetEffect.
        string desc = first + "3;\n" + second+ ";\n" +third;

        return desc;
    }

    public void UseCard(bool player)
    {
        

        EffectManager.instance.SetEffect("weaken", true, 3);
        // RemoveEffect serves as the consume step here, destroying this object after the effect is
        // set.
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
