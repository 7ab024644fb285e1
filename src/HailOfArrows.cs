/*
 * Implements an attack card dealing 45 plus power times expertise, recalculated from current stats
 * for both the description and the play. Example: power 3 and expertise 4 give 45 + 12 = 57
 * damage, and either stat at 0 leaves the base 45.
 */
using UnityEngine;

public class HailOfArrows : MonoBehaviour, IplayableCard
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
        totalValue = 45 + PlayerManager.instance.playerStats.playerPower * PlayerManager.instance.playerStats.playerExpertise;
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
