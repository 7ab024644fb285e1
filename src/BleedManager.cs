/*
 * Deals bleed damage to the affected side at the start of each of that side's turns. It removes
 * itself when that side plays a card carrying the heal effect. The bleedAmount on the player's
 * stats or on the current enemy is the only state: it sets the damage, the number shown in the
 * EffectBox, and ends the effect once it reaches zero or below. SetEffect must run first, since
 * playerAffected decides which side every other method reads and writes.
 */
using UnityEngine;

public class BleedManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        // Runs last so the box's count and text show the bleed amount already on the target; an
        // amount of zero or less ends the effect at once.
        UpdateEffect();
    }

    public void PlayerTurnStart()
    {
        if (playerAffected)
        {
            FightManager.instance.EffectThing(false, PlayerManager.instance.playerStats.bleedAmount, "Bleed");
            // The amount is not reduced from turn to turn, so bleed of 3 on 20 health leaves 17,
            // then 14, and so on until a heal clears it.
            PlayerManager.instance.playerStats.currentHealth -= PlayerManager.instance.playerStats.bleedAmount;
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void EnemyTurnStart()
    {
        if (!playerAffected)
        {
            FightManager.instance.EffectThing(true, GameManager.instance.currentEnemy.bleedAmount, "Bleed");
            GameManager.instance.currentEnemy.enemyHealth -= GameManager.instance.currentEnemy.bleedAmount;
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void PlayerPlayedCard()
    {
        if (playerAffected)
        {
            if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
            {
                // Zeroing the amount and then calling UpdateEffect is what removes the effect,
                // through its zero check.
                PlayerManager.instance.playerStats.bleedAmount = 0;
                UpdateEffect();
            }
        }
    }

    public void EnemyPlayedCard()
    {
        if (!playerAffected)
        {
            // playedCard is read from FightManager for both sides, so this relies on it holding
            // the enemy's card when called for the enemy.
            if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
            {
                GameManager.instance.currentEnemy.bleedAmount = 0;
                UpdateEffect();
            }
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.bleedAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Bleed: Suffer " + PlayerManager.instance.playerStats.bleedAmount.ToString() + " damage at the start of turn; Play a heal to remove";
            if (PlayerManager.instance.playerStats.bleedAmount <= 0)
            {
                EndEffect();
            }

        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.bleedAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Bleed: Suffer " + GameManager.instance.currentEnemy.bleedAmount.ToString() + " damage at the start of turn; Play a heal to remove";
            if (GameManager.instance.currentEnemy.bleedAmount <= 0)
            {
                EndEffect();
            }
        }
        // Still reached after EndEffect, since Unity's Destroy only takes effect at the end of the
        // frame.
        gameObject.GetComponent<EffectBox>().UpdateEffect();


    }

    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.bleedAmount = 0;

        }
        else
        {
            GameManager.instance.currentEnemy.bleedAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
