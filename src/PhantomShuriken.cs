/*
 * Damage card that subtracts its total straight from the enemy's health field rather than going
 * through Damager, then destroys itself.
 */
using UnityEngine;

public class PhantomShuriken : MonoBehaviour, IplayableCard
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
        string damageTxt = LocalMan.instance.ToTranslate("Suffer_damage", true, totalValue);
        string result = damageTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        // Recomputes so the current stats apply at the moment of play.
        GetTotal();
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        // Arcana 2 and expertise 3 give 3 × (2 + 3 + 3) = 24 damage.
        totalValue = 3 * (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise + 3);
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
