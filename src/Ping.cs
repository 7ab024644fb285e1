/*
 * Small damage card. Expertise plus arcana plus 2 is recomputed before display and again before
 * Damager.EnemyDamage, and then the card object is destroyed. Only the player's stats are used,
 * whatever the flag.
 */
using UnityEngine;

public class Ping : MonoBehaviour, IplayableCard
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
        // Expertise 1 and arcana 1 give 1+1+2 = 4.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana + 2;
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
