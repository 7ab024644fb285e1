/*
 * Attack card that scales only on power. It subtracts 10 + power × 8 straight from the enemy
 * health field, without Damager, and then destroys the object.
 */
using UnityEngine;

public class PreciseStrike : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        // Calls GetTotal first so the text shows the same figure UseCard will subtract.
        string damageTxt = LocalMan.instance.ToTranslate("Suffer_damage", true, totalValue);
        string result = damageTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        // Power 0 still gives 10; power 4 gives 10 + 32 = 42.
        totalValue = 10 + (PlayerManager.instance.playerStats.playerPower * 8);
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
