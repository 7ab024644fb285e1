/*
 * Deals damage from the product of arcana and expertise, applies frost based on arcana, and then
 * destroys itself. GetTotal sets both totalValue and secondaryValue in one call, so callers run it
 * before reading either field.
 */
using UnityEngine;

public class StormOfIce : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string dmgText = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string consText = LocalMan.instance.ToTranslate("Frost");

        string newDesc = dmgText + ";\n" + consText + " " + secondaryValue.ToString();

        return newDesc;

    }

    /// <summary>
    /// Deal damage; Proc Frost
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("frost", true, secondaryValue);
        RemoveEffect();
    }

    /// <summary>
    /// Total value is player arcana times expertise +25
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        // Arcana 3 and expertise 4 give 3 * 4 + 25 = 37 damage and 3 + 20 = 23 frost. Zero arcana
        // still gives 25 damage and 20 frost.
        totalValue = (PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerExpertise) + 25;
        secondaryValue = PlayerManager.instance.playerStats.playerArcana + 20;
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
