/*
 * Counts finished fights in playerStats.victoryRing and, on every 12th one, permanently raises one
 * of arcana, power or expertise, chosen at random. The count carries across fights, equipping
 * resets it to 0, and SetEffectBox shows the current count on the effect box.
 */
using UnityEngine;

public class VictoryRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.victoryRing = 0;
    }
    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(true);
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.victoryRing;
        box.GetComponent<EffectBox>().roundCounter.text = PlayerManager.instance.playerStats.victoryRing.ToString();
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.victoryRing ++;
        if(PlayerManager.instance.playerStats.victoryRing >= 12)
        {

            // Integer Random.Range excludes the upper bound, so this yields 0, 1 or 2, one value
            // for each stat.
            var random = Random.Range(0, 3);

            if(random == 0)
            {
                // The chosen stat goes up in three places: the modifier, the base value and the
                // player card's initial value.
                PlayerManager.instance.playerStats.playerArcanaModifier++;
                PlayerManager.instance.playerStats.playerArcana++;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana++;
            }
            else if(random == 1)
            {

                PlayerManager.instance.playerStats.playerPowerModifier++;
                PlayerManager.instance.playerStats.playerPower++;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower++;
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertiseModifier++;
                PlayerManager.instance.playerStats.playerExpertise++;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise++;
            }

            // For example the 12th fight brings the count to 12, grants a stat and starts the
            // count again from 0.
            PlayerManager.instance.playerStats.victoryRing = 0;
        }
    }
}
