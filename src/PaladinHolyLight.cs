/*
 * Damage card scaled by arcana. The total is recomputed for the description and again on use,
 * passed to Damager.EnemyDamage, and the object is then destroyed. The player flag is not
 * consulted.
 */
using UnityEngine;

public class PaladinHolyLight : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        description = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Arcana 2 gives 6+2*2 = 10.
        totalValue = 6 + (PlayerManager.instance.playerStats.playerArcana * 2);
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
