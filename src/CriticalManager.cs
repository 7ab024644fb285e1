/*
 * Rolls a critical hit when the affected side plays an attack card. A hit deals half the card's
 * total as an extra hit, plays a sound and spawns a hit object at the target's card animation. The
 * criticalChance on the player's stats or on the current enemy is the percent chance and the count
 * shown in the EffectBox. The effect ends when that value is exactly zero.
 */
using UnityEngine;

public class CriticalManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;
    public AudioClip critHit;
    public GameObject critObj;

    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void PlayerUsedCard()
    {
        if (playerAffected && FightManager.instance.playedCard.isAttack)
        {
            // The integer range is 0 to 99, so criticalChance 20 succeeds on 20 of 100 values.
            int randomNumber = Random.Range(0,100);
            if (randomNumber < PlayerManager.instance.playerStats.criticalChance)
            {
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                int num = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal();
                // The total is halved by integer division before rounding, so a total of 7 adds 3
                // damage as a separate hit on top of the card's own.
                Damager.EnemyDamage(Mathf.RoundToInt(num/2));
                SoundManager.instance.PlaySound(critHit,1.6f);
                Instantiate(critObj,FightManager.instance.monsterCardAnimation);
            }
        }
    }

    public void EnemyUseCard()
    {
        if (!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            // This roll gives 1 to 99, so criticalChance 20 succeeds on 19 of 99 values.
            int randomNumber = Random.Range(1,100);
            if (randomNumber < GameManager.instance.currentEnemy.criticalChance)
            {
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                // The enemy side reads MonsterTotal rather than GetTotal.
                int num = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();
                Damager.PlayerDamage(Mathf.RoundToInt(num/2));
                SoundManager.instance.PlaySound(critHit, 1.6f);
                Instantiate(critObj, FightManager.instance.playerCardAnimation);
            }
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.criticalChance;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Critical: Percent chance to deal 50% more damage when attacking; Capped at 50%";
            if (PlayerManager.instance.playerStats.criticalChance == 0)
            {
                EndEffect();
            }

        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.criticalChance;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Critical: Percent chance to deal 50% more damage when attacking; Capped at 50%";
            if (GameManager.instance.currentEnemy.criticalChance == 0)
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
            PlayerManager.instance.playerStats.criticalChance = 0;

        }
        else
        {
            GameManager.instance.currentEnemy.criticalChance = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
