/*
 * Counts the damage the player takes and, once the total reaches 800, unequips and destroys itself
 * and permanently raises power, arcana and expertise by 1. The running total lives in
 * playerStats.ringOfPunishmentCount, so it carries across fights, and equipping resets it to 0.
 * CheckHealth holds a health baseline set by SetEffectBox and StartOfEnemyTurn; CheckDamage adds
 * any drop below that baseline to the total, updates the remaining count on the effect box, and
 * moves the baseline down.
 */
using UnityEngine;

public class RingOfPunishment : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    /// <summary>
    /// Baseline health used to measure the next drop.
    /// </summary>
    public int CheckHealth;
    public int HowMuchMore;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.ringOfPunishmentCount = 0;
    }
    public void RemoveEquipment()
    {
    }

    public void CheckDamage()
    {
        // Only a drop counts; healing above the baseline adds nothing and leaves the baseline
        // where it is.
        if (PlayerManager.instance.playerStats.currentHealth < CheckHealth)
        {
            // For example baseline 60 and current health 45 adds 15; with 780 already counted the
            // total becomes 795, leaving 5 to show.
            PlayerManager.instance.playerStats.ringOfPunishmentCount += CheckHealth - PlayerManager.instance.playerStats.currentHealth;

            HowMuchMore = 800 - PlayerManager.instance.playerStats.ringOfPunishmentCount;

            box.GetComponent<EffectBox>().effectDescription.text = "After taking " + HowMuchMore.ToString() + " damage, ring is destroyed and gain 1 in all stats";
            box.GetComponent<EffectBox>().rounds = HowMuchMore;
            box.GetComponent<EffectBox>().roundCounter.text = HowMuchMore.ToString();
            box.GetComponent<EffectBox>().UpdateEffect();

            // Moving the baseline down stops the same damage from being counted again on the next
            // call.
            CheckHealth = PlayerManager.instance.playerStats.currentHealth;
        }
        
        if (PlayerManager.instance.playerStats.ringOfPunishmentCount >= 800)
        {
            EquipmentManager.instance.UnequipItem(thisItem);

            // Each stat is raised in three places: the modifier, the base value and the player
            // card's initial value.
            PlayerManager.instance.playerStats.playerArcanaModifier++;
            PlayerManager.instance.playerStats.playerArcana ++;
            GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana ++;

            PlayerManager.instance.playerStats.playerExpertiseModifier++;
            PlayerManager.instance.playerStats.playerExpertise ++;
            GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise ++;


            PlayerManager.instance.playerStats.playerPowerModifier++;
            PlayerManager.instance.playerStats.playerPower ++;
            GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower ++;

            Destroy(box);
            Destroy(gameObject);
            //end ring here
        }

    }

    public void StartOfEnemyTurn()
    {
        CheckHealth = PlayerManager.instance.playerStats.currentHealth;
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        //get the damage still to take before the ring breaks
        HowMuchMore = 800 - PlayerManager.instance.playerStats.ringOfPunishmentCount;
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(true);
        box.GetComponent<EffectBox>().rounds = HowMuchMore;
        box.GetComponent<EffectBox>().roundCounter.text = HowMuchMore.ToString();
        box.GetComponent<EffectBox>().UpdateEffect();
        CheckHealth = PlayerManager.instance.playerStats.currentHealth;
    }
}
