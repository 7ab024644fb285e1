/*
 * Deals 18 plus the player's arcana as damage to the enemy, then destroys the card object.
 * GetTotal refreshes totalValue before both the description and the hit.
 */
using UnityEngine;

public class WhirlWind : MonoBehaviour, IplayableCard
{
    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string desc  = first ;
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Example: arcana 4 deals 22.
        totalValue = 18 + PlayerManager.instance.playerStats.playerArcana;

        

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

    #endregion

}
