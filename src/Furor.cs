/*
 * Hits the enemy three times for a power-based amount, raises cardUsed twice along the way, then
 * destroys itself.
 */
using UnityEngine;

public class Furor : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public GameEvent cardUsed;

    public Furor()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage 3 times";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Damager.EnemyDamage(totalValue);
        // cardUsed is raised after the second and third hits, not after the first, so listeners
        // run twice per use.
        cardUsed.Raise();
        Damager.EnemyDamage(totalValue);
        cardUsed.Raise();
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Power 4 gives 12 per hit, 36 in total.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerPower * 3);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
