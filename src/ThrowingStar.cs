/*
 * Deals damage equal to the player's expertise plus power plus 2 to the enemy, then destroys the
 * card object. GetTotal recomputes totalValue before both the description and the hit, so the two
 * match.
 */
using UnityEngine;

public class ThrowingStar : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc;
        string first = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        desc  = first ;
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
        // Example: expertise 3 and power 4 deal 9.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower + 2;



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
