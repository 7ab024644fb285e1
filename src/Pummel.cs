/*
 * Attack card that hits the enemy for power + 6 several times, with the number of hits set by
 * expertise / 3. It raises the cardUsed event for the extra hits.
 */
using UnityEngine;

public class Pummel : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The secondary repeat that damage value <see cref="int"/> value.
    /// </summary>
    private int secondaryValue;
    /// <summary>
    /// Raised only inside the loop, so the first hit does not raise it.
    /// </summary>
    public GameEvent cardUsed;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string timesTxt = LocalMan.instance.ToTranslate("times").ToString();
        string result = damageTxt + " " + secondaryValue.ToString() + " " + timesTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();

        Damager.EnemyDamage(totalValue);
        // The first hit happens above, so starting at 1 gives secondaryValue hits in total. When
        // secondaryValue is 0 or 1 the loop is skipped and one hit still lands.
        for(int i = 1; i < secondaryValue; i++)
        {
            Damager.EnemyDamage(totalValue);
            cardUsed.Raise();
        }
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower + 6;
        // Expertise / 3 is integer division done before the float cast, so expertise 8 gives 2
        // hits.
        secondaryValue = Mathf.RoundToInt((float)(PlayerManager.instance.playerStats.playerExpertise / 3));
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
