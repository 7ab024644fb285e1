using UnityEngine;

/// <summary>
/// This effect is a negates enemy damage straight up and return it back to the calling card
/// </summary>

public class SetTrap : MonoBehaviour, IplayableCard
{
    int totalValue;//holds the total value

    /// <summary>
    /// Set by the effect manager from the played card while this effect sits in the status area.
    /// </summary>
    public CardScriptableObject thisCard { set; get; }
    /// <summary>
    /// Only the player side computes a value; for the enemy MonsterTotal returns 0 without storing
    /// it, so totalValue keeps whatever was last computed.
    /// </summary>
    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }


        string newDesc = "Defend all damage;\nIf attacked deal " + totalValue.ToString() + " damage;\n<b>Consumed</b>";

        return newDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        // Always uses the player total, since UseCard calls GetTotal regardless of the player
        // flag.
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Defend all damage;\nIf attacked deal " + totalValue.ToString() + " damage";
        // One round, but AlwaysActive keeps the box showing until the trap fires or is removed.
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        // Blocks the enemy attack while the trap is set; TrapSetOff restores it.
        GameManager.instance.currentEnemy.canAttack = false;
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        // Three times expertise, e.g. expertise 4 gives 12.
        totalValue = 3 * PlayerManager.instance.playerStats.playerExpertise;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    /// <summary>
    /// This gets call if the enemy deals damage, it removes card from EE then returns 
    /// the damage back to enemy
    /// </summary>
    public void TrapSetOff()
    {

        // Only an attacking enemy card springs the trap; any other card just removes it.
        if(FightManager.instance.playedCard.isAttack)
        {
            // Discards the enemy's played card so its damage never lands.
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
            // Recomputed here so stat changes since the trap was set are reflected.
            GetTotal();
            Damager.EnemyDamage(totalValue);
            // The achievement is granted only when the returned damage finishes the enemy.
            if (GameManager.instance.currentEnemy.enemyHealth <= 0)
            {
                AchievmentManager.instance.MyTrapCard();
            }
        }
        GameManager.instance.currentEnemy.canAttack = true;
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
