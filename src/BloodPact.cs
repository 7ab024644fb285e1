/*
 * Card whose amount is the player's arcana, used for both a "strengthen" effect and a "bleed"
 * effect, after which it removes itself.
 */
using UnityEngine;


public class BloodPact : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string healthDescription = LocalMan.instance.ToTranslate("Strengthen", true, totalValue);
        string bleedDescription = LocalMan.instance.ToTranslate("BloodPactDesc", false, 0);
        string consumedDescription = LocalMan.instance.ToTranslate("Consumed", false, 0);


        // Arcana appears twice: once inside the translated strengthen text and once appended after
        // the bleed text.
        string description = healthDescription + ";\n" + bleedDescription + " " + totalValue.ToString() + ";\n" + consumedDescription;
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        EffectManager.instance.SetEffect("strengthen", true, totalValue);
        // Both effects get the same amount but different flags: true for strengthen, false for
        // bleed.
        EffectManager.instance.SetEffect("bleed", false, totalValue);


        RemoveEffect();

    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }


    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
