/*
 * Implements a card that deals damage of expertise plus 7 and applies frost of arcana plus 7.
 * GetTotal recomputes both values before the description or the play reads them, and the card
 * object is destroyed after use.
 */
using UnityEngine;

public class frostShurkien : MonoBehaviour, IplayableCard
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
        // Example: expertise 3 and arcana 5 give 10 damage and 12 frost; with both stats at 0,
        // each value is 7.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 7;
        secondaryValue = PlayerManager.instance.playerStats.playerArcana + 7;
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
