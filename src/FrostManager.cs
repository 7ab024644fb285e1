/*
 * Charges frost damage to a fighter each time that fighter plays an attack. PlayerUsedCard acts
 * for a frosted player and EnemyUseCard for a frosted enemy, both handing the current frostAmount
 * to Damager with the label Frost. The amount is read each time, not spent. UpdateEffect shows the
 * counter and ends the effect at zero or less.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// After the fighter plays their attack they take frost damage.
/// </summary>
public class FrostManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;

    /// <summary>
    /// SetEffect refreshes at once, so a box created with a counter of zero or less removes itself
    /// straight away.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void PlayerUsedCard()
    {
        // Frost hits the attacker, whereas expose hits the side attacked. Here the player's own
        // attack costs the player frostAmount, for example 2 for every attack card played.
        if (playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerDamageEffect(PlayerManager.instance.playerStats.frostAmount,"Frost");
        }
    }

    public void EnemyUseCard()
    {
        if (!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.EnemyDamageEffect(GameManager.instance.currentEnemy.frostAmount,"Frost");
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.frostAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Frost: Take " + PlayerManager.instance.playerStats.frostAmount + " damage everytime you play an attack";
            if (PlayerManager.instance.playerStats.frostAmount <= 0)
            {
                EndEffect();
            }
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.frostAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Frost: Take " + GameManager.instance.currentEnemy.frostAmount + " damage when attacking";
            if (GameManager.instance.currentEnemy.frostAmount <= 0)
            {
                EndEffect();
            }
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    /// <summary>
    /// Zeroing the counter first lets EffectManager treat the next frost as a first stack and spawn
    /// a new box.
    /// </summary>
    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.frostAmount = 0;
        }
        else
        {
            GameManager.instance.currentEnemy.frostAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
