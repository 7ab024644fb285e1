/*
 * Gives regen scaled by arcana and clears the player's negative conditions in one play. GetTotal
 * stores arcana times 2 in totalValue, which both the description and UseCard read after calling
 * it. UseCard then zeroes poison, expose, burn, frost, weaken, bleed and shock, clears the stun
 * flag, and re-enables attacking. Finally it raises the update event and destroys the card object.
 */
using UnityEngine;

public class RestorativeDrought : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public GameEvent updateEffect;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Regen" , false , 0);
        string second = LocalMan.instance.ToTranslate("CleanseDesc" , false , 0 );
        string third  = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string fourth = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + " " + totalValue.ToString() + ";\n" +second+ ";\n" +third+ ";\n" + fourth;
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("regen", true, totalValue);
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        PlayerManager.instance.playerStats.canAttack = true;
        // Raised only after every field is reset, so that listeners see the fully cleared state.
        updateEffect.Raise();

        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: arcana 4 gives regen 8.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 2;

        return totalValue;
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
