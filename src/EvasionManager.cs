/*
 * Rolls for a dodge whenever the other side plays an attack against the fighter holding evasion,
 * and shows the percentage on its EffectBox. SetEffect records the side, and EnemyPlayedCard and
 * PlayerPlayedCard each act only for their own side. On a successful roll they mark the card in
 * FightManager as not played, destroy it and raise that side's dodge event. The percentage lives
 * in the shared counter on playerStats or currentEnemy, so it is read fresh on every roll.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// This is the script for evasion similiar to all effect scripts;
/// There can be two evasions; one on player and one on the enemy
/// When an attack is played against the affected fighter it may be dodged,
/// in which case the played card is discarded and no damage is dealt
/// </summary>
public class EvasionManager : MonoBehaviour, IstatusEffect
{
    public bool playerAffected;
    public AudioClip evadeSound;
    public GameObject evadeAni;
    public GameEvent enemyEvaded;
    public GameEvent playerEvaded;

    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        UpdateEffect();
    }

    public void EnemyPlayedCard()
    {
        if(playerAffected && FightManager.instance.playedCard.isAttack)
        {
            // Random.Range with ints excludes 100, so roll runs from 0 to 99. With evasion 30,
            // rolls 0 through 29 dodge, which is exactly 30 in 100.
            int roll = Random.Range(0, 100);
            if(roll < PlayerManager.instance.playerStats.evasionAmount)
            {
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                // The card is flagged, its object destroyed and the reference cleared before
                // FightManager.Evaded runs. Evaded gets false for the player's dodge and true for
                // the enemy's.
                FightManager.instance.cardActuallyPlayed = false;
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.Evaded(false);
                playerEvaded.Raise();
            }
        }
    }

    public void PlayerPlayedCard()
    {
        if(!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            int roll = Random.Range(0, 100);
            if (roll < GameManager.instance.currentEnemy.evasionAmount)
            {
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.cardActuallyPlayed = false;
                FightManager.instance.Evaded(true);
                enemyEvaded.Raise();
            }
        }
    }

    public void UpdateEffect()
    {
        if (playerAffected)
        {
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Evasion: " + PlayerManager.instance.playerStats.evasionAmount + "% chance to dodge attacks; Capped at 75%";
            if(PlayerManager.instance.playerStats.evasionAmount <= 0)
            {
                EndEffect();
            }
            // rounds carries the percentage for the box to display.
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.evasionAmount;
        }
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.evasionAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Evasion: " + GameManager.instance.currentEnemy.evasionAmount + "% chance to dodge attacks; Capped at 75%";
            if(GameManager.instance.currentEnemy.evasionAmount <= 0)
            {
                EndEffect();
            }
        }
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    /// <summary>
    /// Zeroing the counter lets EffectManager treat the next evasion as a first stack and spawn a
    /// fresh box.
    /// </summary>
    public void EndEffect()
    {
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.evasionAmount = 0;
        }
        else
        {
            GameManager.instance.currentEnemy.evasionAmount = 0;
        }
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
