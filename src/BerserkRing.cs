/*
 * While the player's health is at or below half of maximum, grants +1 max energy, +1 hand size and
 * +1 to each of the three stat modifiers. CheckHealth turns the bonus on or off as health crosses
 * that line, and isUnder records whether it is currently applied, so a crossing adds or removes it
 * once rather than on every call. EndOfFight takes the bonus back if it is still active, and
 * SetEffectBox creates the box and clears the flag.
 */
using UnityEngine;

public class BerserkRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    bool isUnder;
    public void EquipEquipment()
    {

    }
    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        isUnder = false; 
    }

    public void CheckHealth()
    {
        float health = PlayerManager.instance.playerStats.currentHealth;
        float maxHealth = PlayerManager.instance.playerStats.maxHealth;
        // The ratio uses float division, so for example 40 of 100 health gives 0.4, which counts
        // as under half and turns the bonus on.
        float half = health / maxHealth;

        if (half <= 0.5f)
        {
            if (!isUnder)
            {
                isUnder = true;

                PlayerManager.instance.playerStats.maxEnergy ++;
                PlayerManager.instance.playerStats.handSize ++;
                PlayerManager.instance.playerStats.playerPowerModifier ++;
                PlayerManager.instance.playerStats.playerExpertiseModifier++;
                PlayerManager.instance.playerStats.playerArcanaModifier++;
            }
        }

        // Exactly 0.5 stays on the under side, so the bonus is removed only after health rises
        // above half.
        if (half > 0.5f)
        {
            if (isUnder)
            {
                isUnder = false;

                PlayerManager.instance.playerStats.maxEnergy--;
                PlayerManager.instance.playerStats.handSize--;
                PlayerManager.instance.playerStats.playerPowerModifier--;
                PlayerManager.instance.playerStats.playerExpertiseModifier--;
                PlayerManager.instance.playerStats.playerArcanaModifier--;
            }
        }
    }

    /// <summary>
    /// Takes back the max energy, hand size and stat modifiers if the bonus is active.
    /// </summary>
    public void EndOfFight()
    {
        if (isUnder)
        {
            PlayerManager.instance.playerStats.maxEnergy--;
            PlayerManager.instance.playerStats.handSize--;
            PlayerManager.instance.playerStats.playerPowerModifier --;
            PlayerManager.instance.playerStats.playerExpertiseModifier --;
            PlayerManager.instance.playerStats.playerArcanaModifier --;
        }
        isUnder = false;
    }
}
