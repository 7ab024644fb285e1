/*
 * Implements a plain attack card dealing 22 plus five times the player's power, recomputed from
 * current stats for both the description and the play. Example: power 3 gives 22 + 15 = 37 damage.
 * The card object is destroyed after dealing it.
 */
using UnityEngine;

public class Flurry : MonoBehaviour, IplayableCard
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
        totalValue = 22 + PlayerManager.instance.playerStats.playerPower * 5;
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
