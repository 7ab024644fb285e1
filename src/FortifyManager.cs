/*
 * Counts down fortify turns for one fighter, whose saveShields flag stays on until the count runs
 * out. SetEffect records the side and marks the box always active. Each start of the holder's own
 * turn takes one from fortifyAmount, refreshes the box and ends the effect once the count is zero
 * or less. EndEffect then clears saveShields.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Fortify Effect - is added to a fighter and enables the shields to not count down
/// </summary>
public class FortifyManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;

    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void PlayerTurnStart()
    {
        if (playerAffected)
        {
            // For example, fortify 2 drops to 1 at the next player turn start and to 0 at the one
            // after, which ends the effect. The update runs first, so the box shows 0 before it
            // goes.
            PlayerManager.instance.playerStats.fortifyAmount--;
            UpdateEffect();
            if (PlayerManager.instance.playerStats.fortifyAmount <= 0)
            {
                EndEffect();
            }
        }
    }

    public void EnemyTurnStart()
    {
        if (!playerAffected)
        {
            GameManager.instance.currentEnemy.fortifyAmount--;
            UpdateEffect();
            if (GameManager.instance.currentEnemy.fortifyAmount <= 0)
            {
                EndEffect();
            }
        }
    }

    /// <summary>
    /// Unlike the other shown effects, this refresh never ends the effect. Ending is left to the
    /// turn-start handlers.
    /// </summary>
    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.fortifyAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Fortify: Defense does not decay for the next " + PlayerManager.instance.playerStats.fortifyAmount + " turns";
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.fortifyAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Fortify: Defense does not decay for the next " + GameManager.instance.currentEnemy.fortifyAmount + " turns";
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.fortifyAmount = 0;
            PlayerManager.instance.playerStats.saveShields = false;
        }
        else
        {
            GameManager.instance.currentEnemy.fortifyAmount = 0;
            GameManager.instance.currentEnemy.saveShields = false;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
