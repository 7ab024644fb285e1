/*
 * Card that turns the player's poison into an effect: it applies poison of expertise + 10 + the
 * player's current poison, then clears the player's poison and raises update.
 */
using UnityEngine;


public class DistillToxin : MonoBehaviour, IplayableCard
{
    int totalValue;
    public GameEvent update;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string poisonDescription = LocalMan.instance.ToTranslate("Poison", false, 0);
        string cleanseDescription = LocalMan.instance.ToTranslate("CleanseP", false, 0);


        string description = cleanseDescription + ";\n" + poisonDescription + " " + totalValue.ToString();
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        // GetTotal must run before the poison is zeroed, or the player's poison would be left out;
        // expertise 2 and poison 5 give 17.
        GetTotal();

        EffectManager.instance.SetEffect("poison", true, totalValue);
        PlayerManager.instance.playerStats.poisonAmount = 0;
        // Raised after the reset, so listeners see 0 poison.
        update.Raise();
        RemoveEffect();

    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 10 + PlayerManager.instance.playerStats.poisonAmount;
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
