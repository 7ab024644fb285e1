/*
 * Grants the player armor scaled by arcana, applies fortify 2 through EffectManager, and then
 * destroys itself. GetTotal refreshes totalValue before both the text and the armor read it.
 */
using UnityEngine;

public class Stoneskin : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string dmgText = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string consText = LocalMan.instance.ToTranslate("Fortify");

        // The fortify amount is fixed at 2 and does not scale with stats.
        string newDesc = dmgText + ";\n" + consText + " 2";

        return newDesc;

    }

    /// <summary>
    /// Gain defense; Fortify
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", true, 2);
        Destroy(gameObject);
    }

    /// <summary>
    /// Total value is 12 times player arcana +35
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        // Arcana 3 gives 3 * 12 + 35 = 71 defense.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 12 + 35;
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
}
