/*
 * Applies poison whose strength scales with the player's expertise. GetTotal stores expertise plus
 * 5 in totalValue. Both the description and UseCard call it first, so the number shown matches the
 * number applied.
 */
using UnityEngine;

public class Poison : MonoBehaviour, IplayableCard
{
    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Poison" , false , 0);
        string second = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + " " + totalValue.ToString() + ";\n" + second+ ";\n" + third;
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // totalValue must be refreshed by the GetTotal call above; otherwise a stale value from an
        // earlier description would be used.
        EffectManager.instance.SetEffect("poison",true,totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: expertise 3 gives 8 poison.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 5;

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
