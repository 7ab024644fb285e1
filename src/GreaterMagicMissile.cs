/*
 * Hits the enemy three times for an arcana-based amount, raising cardUsed after the second and
 * third hits, then destroys itself.
 */
using UnityEngine;

public class GreaterMagicMissile : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public GameEvent cardUsed;

    public GreaterMagicMissile()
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
        // cardUsed fires twice per use, not once per hit.
        cardUsed.Raise();
        Damager.EnemyDamage(totalValue);
        cardUsed.Raise();
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Arcana 4 gives 12 per hit, 36 in total.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerArcana * 3);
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
