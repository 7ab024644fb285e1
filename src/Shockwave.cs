/*
 * Deals arcana-based damage, applies a fixed shock 5 through EffectManager, and then destroys
 * itself. The card text is built from localized strings.
 */
using UnityEngine;

public class Shockwave : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        // The translated damage line receives totalValue, which the GetTotal call above has just
        // refreshed.
        string dmgText = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string consText = LocalMan.instance.ToTranslate("Shock");

        string newDesc = dmgText + ";\n" + consText + " 5";

        return newDesc;

    }

    /// <summary>
    /// Add shock to enemy; Deal damage
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("shock", true, 5);
        // Destroys this object after both effects are applied.
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana 5 gives (5 + 10) * 2 = 30 damage.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + 10) * 2;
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
