/*
 * Damage card with a high base of 18 plus expertise. The value is recomputed for the description
 * and on use, passed to Damager.EnemyDamage, and then the object is destroyed.
 */
using UnityEngine;

public class ThornWhip : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        // The "Deal_damage" key is used, so the text describes damage.
        string gainDefenseString = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        description = gainDefenseString;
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
        // Expertise 2 gives 18+2 = 20.
        totalValue = 18 + (PlayerManager.instance.playerStats.playerExpertise);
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
