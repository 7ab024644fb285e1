/*
 * Deals burn damage once, at the end of the affected side's turn, and then removes itself. The
 * burnAmount on the player's stats or on the current enemy is both the damage and the count shown
 * in the EffectBox. SetEffect fixes which side is read and refreshes the box.
 */
using UnityEngine;

public class BurnManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;

    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void EndOfPlayerTurn()
    {
        if (playerAffected)
        {
            FightManager.instance.EffectThing(false,PlayerManager.instance.playerStats.burnAmount, "Burn");
            PlayerManager.instance.playerStats.currentHealth -= PlayerManager.instance.playerStats.burnAmount;
            // Burn lasts a single turn end: EndEffect zeroes burnAmount, so burn of 4 costs 4
            // health once and the effect is gone.
            EndEffect();
        }
    }

    public void EndOfEnemyTurn()
    {
        if (!playerAffected)
        {
            FightManager.instance.EffectThing(true, GameManager.instance.currentEnemy.burnAmount, "Burn");
            GameManager.instance.currentEnemy.enemyHealth -= GameManager.instance.currentEnemy.burnAmount;
            EndEffect();
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.burnAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Burn: Suffer " + PlayerManager.instance.playerStats.burnAmount.ToString() + " damage at the end of turn";
            // An amount of zero or less at setup ends the effect before any damage is dealt.
            if (PlayerManager.instance.playerStats.burnAmount <= 0)
            {
                EndEffect();
            }

        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.burnAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Burn: Suffer " + GameManager.instance.currentEnemy.burnAmount.ToString() + " damage at the end of turn";
            if (GameManager.instance.currentEnemy.burnAmount <= 0)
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
            PlayerManager.instance.playerStats.burnAmount = 0;

        }
        else
        {
            GameManager.instance.currentEnemy.burnAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
