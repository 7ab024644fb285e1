/*
 * A player attack card that deals expertise-scaled damage through Damager and then applies poison
 * through EffectManager. Both amounts are recomputed from the current stats each time it is
 * described or used.
 */
using UnityEngine;

public class PoisonDart : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Poison</b> " + secondaryValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("poison", true, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise 4 gives 4*3+12 = 24 damage and 10+4 = 14 poison.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * 3) + 12;
        secondaryValue = 10 + PlayerManager.instance.playerStats.playerExpertise;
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
