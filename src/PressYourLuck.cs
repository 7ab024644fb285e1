/*
 * Attack card that rolls between a large hit and a small hit, both scaled by the sum of power,
 * arcana and expertise. Its text is built in plain English here rather than through LocalMan.
 */
using UnityEngine;

public class PressYourLuck : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The secondary total damage <see cref="int"/> value.
    /// </summary>
    private int secondaryValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = "Large chance to deal " + totalValue.ToString() + " damage" + ";\n" + "Otherwise deal " + secondaryValue.ToString() + " damage";
        string result = damageTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // The int overload of Random.Range excludes 10, so selector runs from 0 to 9. Values 4 to
        // 9 pick the large hit, a 6 in 10 chance.
        int selector = Random.Range(0, 10);
        if (selector >= 4)
        {
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            Damager.EnemyDamage(secondaryValue);
        }
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        // With a stat sum of 5, the large hit is 25 + 40 = 65 and the small hit is 4 + 10 = 14.
        totalValue = 25 + (8 * (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise));
        secondaryValue = 4 + (2 * (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise));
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
