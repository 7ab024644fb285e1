/*
 * Light damage card worth expertise plus 3. The value is recomputed before the description and
 * before Damager.EnemyDamage. UseCard destroys the object itself, and RemoveEffect does nothing
 * here.
 */
using UnityEngine;

public class SwiftStrike : MonoBehaviour, IplayableCard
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
        // Expertise 2 gives 2+3 = 5.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 3;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        
    }
}
