/*
 * Cures the player's poison when played: UseCard zeroes the poison counter, raises the update
 * event so anything listening can refresh, then destroys this card object. The description joins
 * three localized lines with semicolons and line breaks.
 */
using UnityEngine;

public class Antidote : MonoBehaviour , IplayableCard
{
    public GameEvent updateEffect;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("CleanseP" , false, 0);
        string second  = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third  = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second + ";\n" + third;
        return desc;
    }


    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.poisonAmount = 0;

        // Raised after the counter is zeroed so that listeners read the cleared value.
        updateEffect.Raise();
        Destroy(gameObject);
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
