/*
 * Card the highwayman's power gives the player. Playing it takes 20 health straight from
 * currentHealth and destroys it. Leaving it in the discard lets HighwayManPower.CheckStolen take
 * gold. Both of its totals are 0.
 */
using UnityEngine;

public class MoneyOrLife : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// used for highway man
    /// card player gets when faced with highway man
    /// </summary>
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string returnMe = "If played, player loses 20 health and remove this card;\n" + "If placed in discard the Highwayman steals 100 gold at end of turn";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.currentHealth -= 20;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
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
