/*
 * Damage card that deals expertise plus power plus 8 to the enemy through Damager.EnemyDamage. The
 * total is refreshed before the description and before the damage, so both reflect current stats,
 * and the object is destroyed after use.
 */
using UnityEngine;

public class Hit : MonoBehaviour, IplayableCard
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
        Destroy (gameObject);
    }

    public int GetTotal()
    {
        // Expertise 2 and power 4 give 2+4+8 = 14.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy (gameObject);
    }
}
