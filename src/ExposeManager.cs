/*
 * Adds flat extra damage to the exposed fighter each time the other side plays an attack.
 * SetEffect records the side. PlayerUsedCard handles an exposed enemy and EnemyUseCard an exposed
 * player, each passing the current exposeAmount to Damager with the label Expose. UpdateEffect
 * mirrors the counter on the EffectBox and ends the effect once the counter is zero or less.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Expose is an effect that increases damage taken when the affected fighter is hit by an attack
/// </summary>
public class ExposeManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;

    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void PlayerUsedCard()
    {
        if (!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The counter is read, not spent, so every attack on the enemy adds the same
            // exposeAmount, for example 3 extra per attack.
            Damager.EnemyDamageEffect(GameManager.instance.currentEnemy.exposeAmount,"Expose");
        }
    }

    public void EnemyUseCard()
    {
        if (playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerDamageEffect(PlayerManager.instance.playerStats.exposeAmount,"Expose");
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.exposeAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Expose: Take an extra " + PlayerManager.instance.playerStats.exposeAmount + " damage when attacked";
            if (PlayerManager.instance.playerStats.exposeAmount <= 0)
            {
                EndEffect();
            }
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.exposeAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Expose: Take an extra " + GameManager.instance.currentEnemy.exposeAmount + " damage when attacked";
            if (GameManager.instance.currentEnemy.exposeAmount <= 0)
            {
                EndEffect();
            }
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    /// <summary>
    /// Zeroing the counter before destroying lets EffectManager spawn a new box for the next
    /// expose.
    /// </summary>
    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.exposeAmount = 0;
        }
        else
        {
            GameManager.instance.currentEnemy.exposeAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
