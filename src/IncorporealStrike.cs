using UnityEngine;

public class IncorporealStrike : MonoBehaviour, IplayableCard
{
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // The 50 shown here has to stay equal to the 50 subtracted in UseCard.
        string damageTxt = LocalMan.instance.ToTranslate("Suffer_damage", true, 50);
        string result = damageTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        // Lowers enemyHealth directly instead of going through Damager, so whatever Damager
        // applies to damage does not affect this hit.
        GameManager.instance.currentEnemy.enemyHealth -= 50;
        RemoveEffect();
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to strip the enemy armor when an attack is played
    /// </summary>
    public void PlayerPlayedCard()
    {
        // Each attack card played while this instance exists sets the enemy's armor to zero.
        if (FightManager.instance.playedCard.isAttack)
        {
            GameManager.instance.currentEnemy.enemyArmor = 0;
        }
    }
    /// <summary>
    /// The effect only lasts until the end of the player's turn.
    /// </summary>
    public void EndOfPlayerTurn()
    {
        RemoveEffect();
    }
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
