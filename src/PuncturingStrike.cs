/*
 * An attack card that deals power-scaled damage through Damager and then applies bleed through
 * EffectManager.
 */
using UnityEngine;

public class PuncturingStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Bleed</b> " + secondaryValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", true, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 3*2+12 = 18 damage, while the bleed of 5 does not depend on any stat.
        totalValue = PlayerManager.instance.playerStats.playerPower * 2 + 12;
        secondaryValue = 5;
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
