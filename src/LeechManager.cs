/*
 * Heals a fighter by leechAmount each time that fighter plays an attack. SetEffect stores the
 * side. PlayerUsedCard heals a leeching player through Damager.PlayerHeal, and EnemyUseCard heals
 * a leeching enemy by adding straight to its health. UpdateEffect shows the counter and ends the
 * effect at zero or less.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Leech Effect, this class represents the needed information to implement and use the leech effect for the game
/// </summary>
public class LeechManager : MonoBehaviour, IstatusEffect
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
        if(playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The counter is read, not spent, so every attack heals the same amount.
            Damager.PlayerHeal(PlayerManager.instance.playerStats.leechAmount);
        }
    }

    public void EnemyUseCard()
    {
        if(!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The enemy heal goes straight to enemyHealth rather than through Damager; for
            // example, 20 health with leech 3 becomes 23.
            GameManager.instance.currentEnemy.enemyHealth += GameManager.instance.currentEnemy.leechAmount;
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.leechAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Leech: Heal " + PlayerManager.instance.playerStats.leechAmount + " health when attacking";
            if (PlayerManager.instance.playerStats.leechAmount <= 0)
            {
                EndEffect();
            }
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.leechAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Leech: Heal " + GameManager.instance.currentEnemy.leechAmount + " health when attacking";
            if (GameManager.instance.currentEnemy.leechAmount <= 0)
            {
                EndEffect();
            }
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    /// <summary>
    /// Zeroing the counter lets EffectManager treat the next leech as a first stack and spawn a new
    /// box.
    /// </summary>
    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.leechAmount = 0;
        }
        else
        {
            GameManager.instance.currentEnemy.leechAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
