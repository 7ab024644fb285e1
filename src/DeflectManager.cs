/*
 * Holds a one-time deflect for the affected side. When the opposing side plays an attack card, the
 * affected side's deflectAmount is dealt to the attacker and the effect ends. If unused, it ends
 * at the start of the affected side's own turn, so it covers only the opponent's next turn.
 */
using UnityEngine;

public class DeflectManager : MonoBehaviour,IstatusEffect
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
        // PlayerUsedCard fires on the player's attack, so it acts only when the enemy holds
        // deflect.
        if (!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerDamageEffect(GameManager.instance.currentEnemy.deflectAmount,"Deflect");
            GameManager.instance.currentEnemy.deflectAmount = 0;
            EndEffect();
        }
    }

    public void EnemyUseCard()
    {
        if (playerAffected && FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.EnemyDamageEffect(PlayerManager.instance.playerStats.deflectAmount, "Deflect");
            PlayerManager.instance.playerStats.deflectAmount = 0;
            EndEffect();
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            // Unlike the other effects, zero does not end deflect here; only a triggered deflect
            // or a turn start removes it.
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.deflectAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Deflect: Deal " + PlayerManager.instance.playerStats.deflectAmount.ToString() + " damage if attacked";
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.deflectAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Deflect: Deal " + GameManager.instance.currentEnemy.deflectAmount.ToString() + " damage if attacked";
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayerTurnStart()
    {
        if (playerAffected) 
        {
            EndEffect();
        }
    }

    public void EnemyTurnStart()
    {
        if (!playerAffected)
        {
            EndEffect();
        }
    }

    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.deflectAmount = 0;
        }
        else
        {
            GameManager.instance.currentEnemy.deflectAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
