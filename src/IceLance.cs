/*
 * Implements an attack card dealing 30 plus four times the sum of arcana and power, recomputed for
 * both its description and its play. Example: arcana 2 and power 1 give 30 + 12 = 42 damage. The
 * card object is destroyed once the damage is applied.
 */
using UnityEngine;

public class IceLance : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effect = effect1;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }
    public int GetTotal()
    {
        totalValue = 30 + (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower) * 4;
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
