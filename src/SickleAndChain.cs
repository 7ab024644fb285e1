using UnityEngine;

public class SickleAndChain : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Filled only by GetTotal, so GetTotal must run before the value is read.
    /// </summary>
    int secondaryValue; //holds the bleed amount

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string dmgText = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string consText = LocalMan.instance.ToTranslate("Bleed");

        string newDesc = dmgText + ";\n" + consText + " " + secondaryValue.ToString();

        return newDesc;

    }

    /// <summary>
    /// Add bleed to enemy; Deal damage
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        // Damage lands before the bleed is added.
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", true, secondaryValue);
        RemoveEffect();
    }

    /// <summary>
    /// Total value is twice player expertise +14; bleed equals expertise
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + 14) * 2;
        // The bleed equals expertise with no scaling, e.g. expertise 5 gives 60 damage and bleed
        // 5.
        secondaryValue = PlayerManager.instance.playerStats.playerExpertise;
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
