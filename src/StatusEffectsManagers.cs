using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

/// <summary>
/// Component that applies poison to either the player or the current enemy; the stack count lives
/// in that side's poisonAmount, not here. It expects an EffectBox on the same GameObject.
/// </summary>
public class PoisonManager : MonoBehaviour, IstatusEffect
{
    //bool that denotes if player is affected by poison or not
    public bool playerAffected;

    /// <summary>
    /// Must be called before any turn callback, since playerAffected decides which side's stats
    /// every other method reads and writes.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        //make sure that the effect box is set to always appear
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        //play the animation for the effect getting applied
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        //update the effect
        UpdateEffect();
    }

    //at the start of the players turn
    public void StartOfPlayerTurn()
    {
        // Damage equals the current stack count, then the stack drops by one, so 3 stacks deal 3,
        // 2 and 1 over three turns. Both callbacks run on every instance, so each side's callback
        // ignores an effect on the other side.
        if (playerAffected)
        {
            //play the animation for the effect triggering
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            //send out the damage animation
            FightManager.instance.EffectThing(false, PlayerManager.instance.playerStats.poisonAmount, "Poison");
            //update the health value of the player
            PlayerManager.instance.playerStats.currentHealth -= PlayerManager.instance.playerStats.poisonAmount;
            //decrement the poison value by 1 everytime the effect is triggered
            PlayerManager.instance.playerStats.poisonAmount--;
            //if the poison counts down to 0, end the effect on the player
            if (PlayerManager.instance.playerStats.poisonAmount == 0)
            {
                // EndEffect destroys this object, but UpdateEffect below still runs in this frame;
                // Destroy is deferred until the end of the frame, so the component is still usable
                // here.
                EndEffect();
            }
        }
        //update the effect
        UpdateEffect();
    }
    //at the start of the enemy's turn
    public void StartOfEnemyTurn()
    {
        // Same countdown as the player branch: 4 stacks deal 4, 3, 2, 1 to the enemy, then the
        // effect ends.
        if (!playerAffected)
        {
            //play the animation for the effect triggering
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            //send out the damage animation
            FightManager.instance.EffectThing(true, GameManager.instance.currentEnemy.poisonAmount, "Poison");
            //update the health value of the enemy
            GameManager.instance.currentEnemy.enemyHealth -=  GameManager.instance.currentEnemy.poisonAmount;
            //decrement the poison value by 1 everytime the effect is triggered
            GameManager.instance.currentEnemy.poisonAmount--;
            //if the poison counts down to 0, end the effect on the enemy
            if (GameManager.instance.currentEnemy.poisonAmount == 0 )
            {
                EndEffect();
            }
        }
        //update the effect
        UpdateEffect();
        
    }
    //updates the effect visuals and value 
    public void UpdateEffect()
    {
        //if player is affected
        if (playerAffected)
        {
            //update the counter on the visual effectbox
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.poisonAmount;
            //update the tooltip to reflect current poison value
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Poison: Suffer " + PlayerManager.instance.playerStats.poisonAmount.ToString() +" damage at the start of turn;";
            //check to make sure the effect ends if it counts down to 0
            if (PlayerManager.instance.playerStats.poisonAmount <= 0)
            {
                // Also catches stacks that were already zero or negative when applied or changed
                // elsewhere, not just a countdown from the turn callback.
                EndEffect();
            }
        }
        //if enemy is affected
        else
        {
            //update the counter on the visual effectbox
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.poisonAmount;
            //update the tooltip to reflect current poison value
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Poison: Suffer " + GameManager.instance.currentEnemy.poisonAmount.ToString() + " damage at the start of turn;";
            //check to make sure the effect ends if it counts down to 0
            if (GameManager.instance.currentEnemy.poisonAmount <= 0)
            {
                // Same guard for the enemy side, so an effect with no stacks never keeps showing.
                EndEffect();
            }
        }
        //update the roundcounter visual
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }
    //ends the effect
    public void EndEffect()
    {
        //if it was on the player
        if (playerAffected)
        {
            //set playerstats to no poison
            PlayerManager.instance.playerStats.poisonAmount = 0;
        }
            
        else
        {
            //set enemey stats to no poison
            GameManager.instance.currentEnemy.poisonAmount = 0;
        }
       
        //destroy the effect object
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }
    
 
}

/// <summary>
/// Heals the affected side by regenAmount at the start of its turn. The stack is never decremented
/// here, so it lasts until regenAmount is set to zero or below elsewhere.
/// </summary>
public class RegenManager : MonoBehaviour, IstatusEffect
{
    //bool denotes if player is affected
    public bool playerAffected;
   
    /// <summary>
    /// Must run before turn callbacks; playerAffected selects which side's regenAmount is read.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        //make sure the effectbox is always on
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        //play the animation to indicate the effect has been applied
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        //update the effect
        UpdateEffect();
    }
   
    //at the start of the players turn
    public void StartOfPlayerTurn()
    {
        // The player heals through Damager.PlayerHeal, while the enemy branch adds straight to
        // enemyHealth, so any rule inside PlayerHeal applies only to the player.
        if (playerAffected)
        {
            //play the animation to signify that the effect has triggered
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            //heal the player 
            Damager.PlayerHeal(PlayerManager.instance.playerStats.regenAmount);
        }
    }
    //at the start of the enemys turn
    public void StartOfEnemyTurn()
    {
        // Adds regenAmount directly to enemyHealth with no call to Damager.
        if (!playerAffected)
        {
            //play the animation to indicate the effect has been applied
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            //heal the enemy
            GameManager.instance.currentEnemy.enemyHealth += GameManager.instance.currentEnemy.regenAmount;
           
        }
    }
    //updates the visuals and values of the effects
    public void UpdateEffect()
    {
        //if the player is affected
        if (playerAffected)
        {
            //update the counter on the visual effectbox
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.regenAmount;
            //update the tooltip to reflect current regen value
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Regen: Heal " + PlayerManager.instance.playerStats.regenAmount.ToString() + " health at the start of turn;";
            //check to make sure the effect ends if it counts down to 0
            if (PlayerManager.instance.playerStats.regenAmount <= 0)
            {
                // Ends the effect once the player's regen value is zero or less.
                EndEffect();
            }
        }
        //if the enemy is affected
        else
        {
            //check to make sure the effect ends if it counts down to 0
            if (GameManager.instance.currentEnemy.regenAmount <= 0)
            {
                // For the enemy, the end check runs before the box is refreshed, the reverse of
                // the player branch. Destroy is deferred, so the writes below still reach the box
                // in this frame.
                EndEffect();
            }
            //update the counter on the visual effectbox
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.regenAmount;
            //update the tooltip to reflect current regen value
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Regen: Heal " + GameManager.instance.currentEnemy.regenAmount.ToString() + " health at the start of turn;";
        }
        //update the round counter visual on the effect box
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }
    //ends the effect
    public void EndEffect()
    {
        // Zeroes the stored amount so a later reapplication starts from whatever value the caller
        // sets.
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.regenAmount = 0;
        }

        else
        {
            GameManager.instance.currentEnemy.regenAmount = 0;
        }

        //destroy the effect object
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }
   
}

/// <summary>
/// Grants defense equal to reinforceAmount at the start of the affected side's turn. The amount is
/// not decremented here.
/// </summary>
public class ReinforceManager : MonoBehaviour, IstatusEffect
{
    //bool denotes if player is affected
    public bool playerAffected;
   
    /// <summary>
    /// Order here: show the box, pick the side, refresh text and counter, then play the applied
    /// animation. UpdateEffect may end the effect first if the amount is not positive.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        //make sure the effect box appears
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        playerAffected = playerAffec;
        UpdateEffect();
        gameObject.GetComponent<EffectBox>().PlayedEffect();
    }
   
    //at the start of the players turn
    public void StartOfPlayerTurn()
    {
        // Armor is granted before the trigger animation; the other managers animate first.
        if (playerAffected)
        {
            //give the player defense points
            Damager.PlayerArmor(PlayerManager.instance.playerStats.reinforceAmount);
            //play the animation for the visual
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        //update the effect
        UpdateEffect();
    }
    //at the start of the enemy's turn
    public void StartOfEnemyTurn()
    {
        // Each side's callback reacts only when the effect belongs to that side.
        if (!playerAffected)
        {
            //give the enemy defense points
            Damager.EnemyArmor(GameManager.instance.currentEnemy.reinforceAmount);
            //play the animation for the visual
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        //update the effect
        UpdateEffect();
    }
    //update the visual of the effectbox
    public void UpdateEffect()
    {
        //if the player is affected
        if (playerAffected)
        {
            //update the canvas of the effectbox
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.reinforceAmount;
            //update the description of the effect to reflect current value
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Reinforce: <b>Gain</b> " + PlayerManager.instance.playerStats.reinforceAmount.ToString() + " defense at the start of turn";
            
            //check to make sure the effect ends if it counts down to 0
            if (PlayerManager.instance.playerStats.reinforceAmount <= 0)
            {
                // Ends the effect when the player's reinforce value is zero or less.
                EndEffect();
            }
        }
        //if the enemy is affected
        else
        {
            //update the canvas of the effectbox
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.reinforceAmount;
            //update the description of the effect to reflect current value
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Reinforce: <b>Gain</b> " + GameManager.instance.currentEnemy.reinforceAmount.ToString() + " defense at the start of turn";
            //check to make sure the effect ends if it counts down to 0
            if (GameManager.instance.currentEnemy.reinforceAmount <= 0)
            {
                // Same end check for the enemy side.
                EndEffect();
            }
        }
        //update the visuals of the effect box
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }
    //ends the effect
    public void EndEffect()
    {
        // Resets only the side that owns this instance.
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.reinforceAmount = 0;

        }

        else
        {
          GameManager.instance.currentEnemy.reinforceAmount = 0;
        }
        //destroy the effect box
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }

}

/// <summary>
/// Each card played by the affected side may be cancelled, with a 25% chance for the enemy and 15%
/// for the player. One stack is spent per card whether or not it triggers.
/// </summary>
public class ShockManager : MonoBehaviour, IstatusEffect
{
    //bool denotes if the player is affected
    public bool playerAffected;
    //audio to play when the effect triggers
    public AudioClip shockAudio;
    //animation to play when the effect triggers
    public GameObject shockAni;
    //event to update visuals
    public GameEvent enemyShocked;

    /// <summary>
    /// Unlike the other managers, this does not call AlwaysActive on the box.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        UpdateEffect();
        gameObject.GetComponent<EffectBox>().PlayedEffect();
    }
   
    //when the enemy plays a card
    public void EnemyPlayedCard()
    {
        // Range(0, 100) with ints returns 0 to 99, so "< 25" is exactly a 25% chance.
        if (!playerAffected)
        {
            // pick a number 
            int randomShockNum = UnityEngine.Random.Range(0, 100);
            //if number is below 25 shock effects triggers is moderate chance
            if(randomShockNum < 25)
            {
                //play animation for the triggering to the effect box
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                //make the card played, not played
                FightManager.instance.cardActuallyPlayed = false;
                //destory the card played visual
                Destroy(FightManager.instance.cardPlayedObj);
                // Cleared after Destroy so nothing later reads the destroyed card visual.
                FightManager.instance.cardPlayedObj = null;
                //call the shocked function in damagers to do nothing this time
                FightManager.instance.Shocked(true);
                //updat the card visuals
                enemyShocked.Raise();
            }
            //decrement the shocked amount by 1 after a card is played
            GameManager.instance.currentEnemy.shockAmount -= 1;
            //update visuals
            UpdateEffect();
        }
       
    }
    //when the player plays a card
    public void PlayerPlayedCard()
    {
        // Same flow as the enemy branch, but with a 15% chance and without raising a GameEvent.
        if(playerAffected)
        {
            // pick a number 
            int randomShockNum = UnityEngine.Random.Range(0, 100);
            //if number is below 15 shock effects triggers is moderate chance
            if (randomShockNum < 15)
            {
                //play animation for the triggering to the effect box
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
                //make the card played, not played
                FightManager.instance.cardActuallyPlayed = false;
                //destory the card played visual
                Destroy(FightManager.instance.cardPlayedObj);
                // Cleared after Destroy, as in the enemy branch.
                FightManager.instance.cardPlayedObj = null;
                //call the shocked function in damagers to do nothing this time
                FightManager.instance.Shocked(false);
            }
            //decrement the shocked amount by 1 after a card is played
            PlayerManager.instance.playerStats.shockAmount -= 1;
            //update visuals
            UpdateEffect();
        }
    }
    //update the effects visuals counter and tooltip; value is updated in other function
    public void UpdateEffect()
    {
        //if the player is affected
        if (playerAffected)
        {
            // The counter shows cards remaining, not turns.
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.shockAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Shock: The next " + PlayerManager.instance.playerStats.shockAmount.ToString() + " cards played have a moderate chance to not trigger;";
            
            //end the effect if it counts down to 0
            if (PlayerManager.instance.playerStats.shockAmount <= 0)
            {
                // Ends the effect once the stacks run out, for example after the last card is
                // played.
                EndEffect();
            }
        }
        //if the enemy is affected
        else 
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.shockAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Shock: The next " + GameManager.instance.currentEnemy.shockAmount.ToString() + " cards played have a moderate chance to not trigger;";
            //end the effect if it counts down to 0
            if (GameManager.instance.currentEnemy.shockAmount <= 0)
            {
                // Ends the enemy-side effect once its stacks run out.
                EndEffect();
            }
        }
        //update the visual effect boxes
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }
    //end the effect
    public void EndEffect()
    {
        // Zeroes the stack on the owning side before the box and object are removed.
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.shockAmount = 0;
        }

        else
        {
            GameManager.instance.currentEnemy.shockAmount = 0;
        }
        //destroy the effect box
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Adds strengthenAmount as extra damage on every attack card played by the affected side. The
/// amount is not decremented here.
/// </summary>
public class StrengthenManager : MonoBehaviour, IstatusEffect
{
    //bool denotes if the player is affected
    public bool playerAffected;

    /// <summary>
    /// Refreshes before the applied animation so the tooltip already shows the amount.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        UpdateEffect();
        gameObject.GetComponent<EffectBox>().PlayedEffect();
    }
    //when the player uses a card
    public void PlayerUsedCard()
    {
        //if the card played is an attack
        if (playerAffected && FightManager.instance.playedCard.isAttack)
        {
            //play the animation for the effect box to signify the effect triggering
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            //damage the enemy with extra damage
            Damager.EnemyDamageEffect(PlayerManager.instance.playerStats.strengthenAmount, "Strengthen");
        }
    }
    //when the enemy uses a card
    public void EnemyUseCard()
    {
        //if the card played is an attack
        if (!playerAffected && FightManager.instance.playedCard.isAttack)
        {
            //play the animation for the effect box to signify the effect triggering
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            //damage the player with extra damage
            Damager.PlayerDamageEffect(GameManager.instance.currentEnemy.strengthenAmount, "Strengthen");
        }
    }
    //update the effect box visuals only as value is updated in other function
    public void UpdateEffect()
    {
        //if the player is affected
        if (playerAffected)
        {
            // The counter shows the bonus damage amount rather than a duration.
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.strengthenAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Strengthen: Deal an extra " + PlayerManager.instance.playerStats.strengthenAmount.ToString() + " damage when attacking";
            //end the effect if value counts down to 0
            if (PlayerManager.instance.playerStats.strengthenAmount <= 0)
            {
                // Ends the effect when the player's strengthen value is zero or less.
                EndEffect();
            }
        }
        //if the enemy is affected
        else
        {
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.strengthenAmount;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Strengthen: Deal an extra " + GameManager.instance.currentEnemy.strengthenAmount.ToString() + " damage when attacking";
            //end the effect if value counts down to 0
            if (GameManager.instance.currentEnemy.strengthenAmount <= 0)
            {
                // Same end check for the enemy side.
                EndEffect();
            }

        }
        //update the visuals of the effect box
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }
    //end the effect
    public void EndEffect()
    {
        // Clears the bonus only on the side that owns this instance.
        if (playerAffected)
        {
            PlayerManager.instance.playerStats.strengthenAmount = 0;
        }

        else
        {
            GameManager.instance.currentEnemy.strengthenAmount = 0;
        }
        //destroy the effect box
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }

}

/// <summary>
/// Blocks attacking and defending for one turn and ends at the end of the affected side's turn. It
/// has no stack count.
/// </summary>
public class StunManager : MonoBehaviour, IstatusEffect
{
    //bool denotes of the player is affected
    public bool playerAffected;

    /// <summary>
    /// The round counter is hidden because stun has no count.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        playerAffected = playerAffec;
        //makes sure the effectbox is always on
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        //makes sure the round counter is off
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // For an enemy named "Earth Golem", this call ends the effect at once.
        UpdateEffect();
        //play the animation to signify the effect has triggered
        gameObject.GetComponent<EffectBox>().PlayedEffect();
    }
    //update the boolean that signify the player cant defend or attack
    public void UpdateEffect()
    {
        //if the player is affected
        if (playerAffected)
        {
            // The flags are set on every update, so calling UpdateEffect again reapplies the stun.
            PlayerManager.instance.playerStats.canAttack = false;
            PlayerManager.instance.playerStats.canDefend = false;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Stun: Unable to attack or defend next turn";
        }
        else
        {
            // An exact string match on enemyName; any other spelling is stunned normally.
            if(GameManager.instance.currentEnemy.enemyName != "Earth Golem")
            {
                GameManager.instance.currentEnemy.canAttack = false;
                GameManager.instance.currentEnemy.canDefend = false;
                gameObject.GetComponent<EffectBox>().effectDescription.text = "Stun: Unable to attack or defend next turn";
            }
            else
            {
                //always immune to stun
                EndEffect();
            }
        }
    }
    //at the end of the players turn 
    public void PlayerTurnEnd()
    {
        //if the player is affected end the effect after a round
        if (playerAffected)
        {
            // Clears isStunned, which this class never sets; it is presumably set by whoever
            // applies the stun.
            EndEffect();
        }
    }
    //at the end of the enemys turn
    public void EnemyTurnEnd()
    {
        //if the enemy is affected end the effect after a round
        if (!playerAffected)
        {
            EndEffect();
        }
    }
    //end the effect and reset back to normal
    public void EndEffect()
    {
        // Restores both flags to true unconditionally, which also overrides any other source that
        // had them false.
        if(playerAffected)
        {
            PlayerManager.instance.playerStats.isStunned = false;
            PlayerManager.instance.playerStats.canAttack = true;
            PlayerManager.instance.playerStats.canDefend = true;
        }
        else
        {
            GameManager.instance.currentEnemy.isStunned = false;
            GameManager.instance.currentEnemy.canAttack = true;
            GameManager.instance.currentEnemy.canDefend = true;
        }
        //destroy the effect box
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }

}

/// <summary>
/// Halves the affected side's power, expertise and arcana modifiers for weakenedAmount turns, then
/// gives back exactly the amounts taken.
/// </summary>
public class WeaknessManager : MonoBehaviour, IstatusEffect
{
    //bool denotes if the player is affected
    public bool playerAffected;
    //amount of power taken from player
    public int takenPower;
    //amount of expertise taken from player
    public int takenExpetise;
    //amount of arcana taken from player
    public int takenArcana;
    //does player currently have weakness
    public bool playerAlreadyWeakened;
    //does enemy currently have weakness
    public bool enemyAlreadyWeakened;
    /// <summary>
    /// The already-weakened flags are per instance, so they only block a second halving when
    /// SetEffect is called again on this same component.
    /// </summary>
    public void SetEffect(bool playerAffec)
    {
        //make sure the effectbox is always on
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        //play the animation to signify the effect has been applied
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        //if the player is affected and that they arent already weakened
        if(playerAffec && !playerAlreadyWeakened)
        {
           
                // The modifiers are halved in integer division before RoundToInt, so odd values
                // round down: a modifier of 7 loses 3 and keeps 4.
                takenPower = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerPowerModifier / 2);
                takenExpetise = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerExpertiseModifier / 2);
                takenArcana = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerArcanaModifier / 2);
                //take stats
                PlayerManager.instance.playerStats.playerPowerModifier -= takenPower;
                PlayerManager.instance.playerStats.playerExpertiseModifier -= takenExpetise;
                PlayerManager.instance.playerStats.playerArcanaModifier -= takenArcana;
                //player already set back
                playerAlreadyWeakened = true;
            
        }
        //if the enemy is affected and is not already weakened
        else if(!playerAffec && !enemyAlreadyWeakened)
        {
            // Same halving for the enemy's modifiers; for example 9 loses 4 and keeps 5.
            takenPower = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPowerModifier / 2);
            takenExpetise = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertiseModifier / 2);
            takenArcana = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcanaModifier / 2);
            //take stats
            GameManager.instance.currentEnemy.enemyPowerModifier -= takenPower;
            GameManager.instance.currentEnemy.enemyExpertiseModifier -= takenExpetise;
            GameManager.instance.currentEnemy.enemyArcanaModifier -= takenArcana;
            //enemy already weakened
            enemyAlreadyWeakened = true;
        }
        // Assigned after the stat change because that branch uses the parameter, not the field.
        playerAffected = playerAffec;
       
        // A non-positive weakenedAmount ends the effect here, which restores the stats just taken.
        UpdateEffect();
    }
    //at the end of the players turn
    public void EndOfPlayerturn()
    {
        //if the player is affected
        if (playerAffected)
        {
            //decrament the current value of the effect
            PlayerManager.instance.playerStats.weakenedAmount -= 1;
            //end the effect if the value countss down to 0
            if (PlayerManager.instance.playerStats.weakenedAmount == 0)
            {
                //player is no longer weakened since its over
                playerAlreadyWeakened = false;
                // The exact check for zero means a count that starts at zero or below is not
                // caught here; UpdateEffect's "<= 0" check handles that case.
                EndEffect();
            }
            //otherwise update the visual effect
            else
            {
                UpdateEffect();
            }
        }
    }
    //at the end of the enemys turn
    public void EnfOfEnemyturn()
    {
        if (!playerAffected)
        {
            //decrament the value of the effect by 1
            GameManager.instance.currentEnemy.weakenedAmount -= 1;
            //end the effect if the value counts down to 0
            if (GameManager.instance.currentEnemy.weakenedAmount == 0)
            {
                //enemy is no longer weakened since its over
                enemyAlreadyWeakened = false;
                // Clears the flag before EndEffect restores the enemy's modifiers.
                EndEffect();
            }
            //otherwise update the visual effect
            else
            {
                UpdateEffect();
            }
        }
    }
    //update the effect visual
    public void UpdateEffect()
    {
        // if the player is affected
        if (playerAffected)
        {
            //update the visuals
            gameObject.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.weakenedAmount;
            //update the tooltip
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Weakness: Stats halved for the next " + PlayerManager.instance.playerStats.weakenedAmount.ToString() + " turns";
            //end the effect if it gets down to 0
            if (PlayerManager.instance.playerStats.weakenedAmount <= 0)
            {
                // Ends the effect, and gives the stats back, when the player's count is zero or
                // less.
                EndEffect();
            }
            
        }
        //if the enemy is affected
        else
        {
            //update the visual
            gameObject.GetComponent<EffectBox>().rounds = GameManager.instance.currentEnemy.weakenedAmount;
            //update the tooltip to reflect current amounts
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Weakness: Stats halved for the next " + GameManager.instance.currentEnemy.weakenedAmount.ToString() + " turns";
            //end the effect if it gets down to 0
            if (GameManager.instance.currentEnemy.weakenedAmount <= 0)
            {
                // Same end check for the enemy side.
                EndEffect();
            }
        }
        //update the visual effect box
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }
    //end the effect
    public void EndEffect()
    {
        //if the player is affected, give their stats back and set the amount back to 0
        if (playerAffected)
        {
           // The amounts are added back rather than restored from a saved value, so modifier
           // changes made during the weakness are kept.
           PlayerManager.instance.playerStats.weakenedAmount = 0;
           PlayerManager.instance.playerStats.playerPowerModifier += takenPower;
           PlayerManager.instance.playerStats.playerExpertiseModifier += takenExpetise;
           PlayerManager.instance.playerStats.playerArcanaModifier += takenArcana;
        }
        //if the enemy is affected, give their stats back and set the amount back to 0
        else
        {
            // If currentEnemy has changed since the effect was applied, the taken amounts are
            // added to the new enemy.
            GameManager.instance.currentEnemy.weakenedAmount = 0;
            GameManager.instance.currentEnemy.enemyPowerModifier += takenPower;
            GameManager.instance.currentEnemy.enemyExpertiseModifier += takenExpetise;
            GameManager.instance.currentEnemy.enemyArcanaModifier += takenArcana;
        }

        //destroy the effect box
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        //destroy the attached object
        Destroy(this.gameObject);
    }

}
