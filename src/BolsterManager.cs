/*
 * Gives armor to the affected side whenever that side plays a card that is not an attack. The
 * bolsterAmount on the player's stats or on the current enemy is both the armor gained and the
 * count shown in the EffectBox. The effect persists across cards and ends only when that amount is
 * exactly zero.
 */
using UnityEngine;

public class BolsterManager : MonoBehaviour,IstatusEffect
{
    public bool playerAffected;
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void PlayerPlayedCard()
    {
        if (playerAffected && !FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerArmor(PlayerManager.instance.playerStats.bolsterAmount);
        }
        // Refreshes on every card, not only when bolster triggers, so a change to bolsterAmount
        // made elsewhere shows after the next card played.
        UpdateEffect();
    }

    public void EnemyPlayedCard()
    {
        if (!playerAffected && !FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.EnemyArmor(GameManager.instance.currentEnemy.bolsterAmount);
        }
        UpdateEffect();
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.bolsterAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Bolster: When a defense card is played <b>gain</b> " + PlayerManager.instance.playerStats.bolsterAmount.ToString() + " defense";
            // Only exactly zero ends the effect; a negative amount keeps it active.
            if (PlayerManager.instance.playerStats.bolsterAmount == 0)
            {
                EndEffect();
            }
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.bolsterAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Bolster: When a defense card is played <b>gain</b> " + GameManager.instance.currentEnemy.bolsterAmount.ToString() + " defense";
            if (GameManager.instance.currentEnemy.bolsterAmount == 0)
            {
                EndEffect();
            }
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.bolsterAmount = 0;

        }
        else
        {
            GameManager.instance.currentEnemy.bolsterAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
