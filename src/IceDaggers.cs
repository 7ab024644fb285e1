/*
 * Implements a card that deals expertise-based damage and applies arcana-based frost. GetTotal
 * sets both cached values, so it runs before the description and the play read them. The card
 * destroys itself after applying both.
 */
using UnityEngine;

public class IceDaggers : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Frost", false, 0);

        string effect = effect1 + ";\n" + effect2 + " " + secondaryValue.ToString();
        
        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("frost", true, secondaryValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Expertise 2 and arcana 3 give 2*14+30 = 58 damage and 18 frost; arcana 0 applies frost
        // of 0.
        totalValue = PlayerManager.instance.playerStats.playerExpertise * 14 + 30;
        secondaryValue = PlayerManager.instance.playerStats.playerArcana * 6;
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
