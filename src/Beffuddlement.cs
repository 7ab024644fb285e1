/*
 * Enemy card that deals damage based on the current enemy's arcana and expertise, then overwrites
 * two of the player's stat modifiers with each other's base values for one round. UseCard works
 * out the damage through MonsterTotal and applies the stat change. It records how much each
 * modifier moved and keeps this object in the player's status effect area. RemoveEffect later
 * subtracts those recorded shifts, so it has to run on the same instance after UseCard; calling it
 * twice would subtract the shifts twice.
 */
using UnityEngine;
using UnityEngine.UI;

public class Beffuddlement : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Damage amount, recalculated by MonsterTotal before each description or use so it follows the
    /// enemy's current stats.
    /// </summary>
    private int totalValue;

    /// <summary>
    /// Player base stats read once in UseCard; each branch writes one of these into the modifier of
    /// the stat it is paired with.
    /// </summary>
    private int power;
    private int arcana;
    private int expertise;

    /// <summary>
    /// Per-stat change made to the modifiers by UseCard. The stat left out of the pair gets a shift
    /// of zero, so RemoveEffect leaves its modifier unchanged.
    /// </summary>
    private int powerShift;
    private int arcanaShift;
    private int expertiseShift;

    public CardScriptableObject thisCard { get; set; }

    /// <summary>
    /// Recalculates the damage before building the text; the player flag is ignored because only
    /// enemy stats are read.
    /// </summary>
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\nSwap 2 player stats for 1 turn";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        // The base stats are saved in fields for the swap, and the prior modifiers are kept so
        // the change the swap makes can be worked out below.
        int powerBefore = PlayerManager.instance.playerStats.playerPowerModifier;
        int arcanaBefore = PlayerManager.instance.playerStats.playerArcanaModifier;
        int expertiseBefore = PlayerManager.instance.playerStats.playerExpertiseModifier;
        power = PlayerManager.instance.playerStats.playerPower;
        arcana = PlayerManager.instance.playerStats.playerArcana;
        expertise = PlayerManager.instance.playerStats.playerExpertise;

        // With int bounds the upper bound is excluded, so this yields 0, 1 or 2. Each of the three
        // pairs (power–arcana, power–expertise, arcana–expertise) appears in two branches, so each
        // pair comes up with chance 1/3.
        int _randomChoice = Random.Range(0, 3);
        // Branch 0 pairs power with arcana or expertise, branch 2 pairs arcana with power or
        // expertise, and the remaining case 1 pairs expertise with power or arcana.
        if (_randomChoice == 0)
        {
            int _secondRandomChoice = Random.Range(0, 2);

            if (_secondRandomChoice == 0)
            {
                //SWAP POWER AND ARCANA
                PlayerManager.instance.playerStats.playerPowerModifier = arcana;
                PlayerManager.instance.playerStats.playerArcanaModifier = power;
            }
            else
            {
                //SWAP POWER AND EXPERTISE
                PlayerManager.instance.playerStats.playerPowerModifier = expertise;
                PlayerManager.instance.playerStats.playerExpertiseModifier = power;
            }
        }
        else if (_randomChoice == 2)
        {
            int _secondRandomChoice = Random.Range(0, 2);

            if (_secondRandomChoice == 0)
            {
                //SWAP ARCANA AND POWER
                PlayerManager.instance.playerStats.playerArcanaModifier = power;
                PlayerManager.instance.playerStats.playerPowerModifier = arcana;
            }
            else
            {
                //SWAP ARCANA AND EXPERTISE
                PlayerManager.instance.playerStats.playerArcanaModifier = expertise;
                PlayerManager.instance.playerStats.playerExpertiseModifier = arcana;
            }
        }
        else
        {
            int _secondRandomChoice = Random.Range(0, 2);

            if (_secondRandomChoice == 0)
            {
                //EXPERTISE WITH POWER
                PlayerManager.instance.playerStats.playerExpertiseModifier = power;
                PlayerManager.instance.playerStats.playerPowerModifier = expertise;
            }
            else
            {
                //EXPERTISE WITH ARCANA
                PlayerManager.instance.playerStats.playerExpertiseModifier = arcana;
                PlayerManager.instance.playerStats.playerArcanaModifier = expertise;
            }
        }


        // What the swap changed, so RemoveEffect takes back only that.
        powerShift = PlayerManager.instance.playerStats.playerPowerModifier - powerBefore;
        // Example: base power 5 and arcana 8, with modifiers 1 and 0 before a power–arcana swap.
        // The modifiers become 8 and 5, giving powerShift 7, arcanaShift 5 and expertiseShift 0,
        // so RemoveEffect brings them back to 1 and 0.
        arcanaShift = PlayerManager.instance.playerStats.playerArcanaModifier - arcanaBefore;
        expertiseShift = PlayerManager.instance.playerStats.playerExpertiseModifier - expertiseBefore;

        // Unlike one-shot cards, this object is not destroyed; it moves under the player's status
        // effect area and shows as a one-round effect.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Swap 2 player stats for 1 turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // For example, enemy arcana 4 and expertise 3 give 4 + 3 + 13 = 20 damage.
        totalValue = GameManager.instance.currentEnemy.enemyArcana +
                     GameManager.instance.currentEnemy.enemyExpertise + 13;
        return totalValue;
    }

    public void RemoveEffect()
    {
        // Takes back only the swap; other changes made meanwhile stay.
        PlayerManager.instance.playerStats.playerPowerModifier -= powerShift;
        PlayerManager.instance.playerStats.playerArcanaModifier -= arcanaShift;
        PlayerManager.instance.playerStats.playerExpertiseModifier -= expertiseShift;
        // Destroyed only after the modifiers are restored, because the shift fields live on this
        // object.
        Destroy(gameObject);
    }
}
