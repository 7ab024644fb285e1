/*
 * Costs 1 max energy while equipped, but carries energy left unspent at the end of a turn into the
 * next turn. EndOfTurn stores the current energy and StartOfTurn adds it back, and SetEffectBox
 * zeroes the stored value so no old amount is added after it runs.
 */
using UnityEngine;

public class RingOfClarity : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public int energy;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy --;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy ++;
    }

    public void EndOfTurn()
    {
        energy = PlayerManager.instance.playerStats.currentEnergy;
    }

    public void StartOfTurn()
    {
        // For example 2 unspent energy stored at turn end adds 2 on top of current energy at the
        // next turn start.
        PlayerManager.instance.playerStats.currentEnergy += energy;
    }

    public void SetEffectBox()
    { 
        energy = 0;
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
