/*
 * Gives the charmed player a chance, on each attack card, to hit themselves with that card's
 * total. The charmedEffect value on the player's stats counts the remaining self-hits and ends the
 * effect at zero. Only the player side is handled; for an enemy, UpdateEffect just refreshes the
 * box.
 */
using UnityEngine;

public class CharmedManager : MonoBehaviour,IstatusEffect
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
        if (playerAffected && FightManager.instance.playedCard.isAttack)
        {
            // Random.Range with ints excludes the upper bound, giving 0 to 99; below 35 is 35 of
            // 100 values, a 35% chance.
            int randomNumber = Random.Range(0, 100);
            if(randomNumber < 35)
            {
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                int num = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal();
                Damager.PlayerDamage(num);
                // Removes the played card object and clears FightManager's reference to it, after
                // its total has been read above.
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                PlayerManager.instance.playerStats.charmedEffect--;
                UpdateEffect();
            }
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.charmedEffect;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Large chance for player to strike themselves; If player strikes themselves lower charm by 1";
            if (PlayerManager.instance.playerStats.charmedEffect <= 0)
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
            PlayerManager.instance.playerStats.charmedEffect = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
