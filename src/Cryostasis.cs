/*
 * Card that applies frost equal to 5 × arcana + 3, then a second frost effect equal to the enemy's
 * frostAmount, raises updateEffect and destroys itself.
 */
using UnityEngine;


public class Cryostasis : MonoBehaviour, IplayableCard
{
    int totalValue;
    public GameEvent updateEffect;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string freezeDescription = LocalMan.instance.ToTranslate("Frost", false, 25);
        string consumedDescription = LocalMan.instance.ToTranslate("CryostasisDesc", false, 0);


        string description = freezeDescription + " " + totalValue.ToString() + ";\n" + consumedDescription;
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        EffectManager.instance.SetEffect("frost", true, totalValue);

        // frostAmount is read after the first SetEffect call has run, so it reflects whatever that
        // call changed.
        EffectManager.instance.SetEffect("frost", true, GameManager.instance.currentEnemy.frostAmount);
        // Raised once, after both frost calls.
        updateEffect.Raise();    
        Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // Arcana 2 gives 2 × 5 + 3 = 13.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 5 + 3;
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
