/*
 * Shows the item's effect box when SetEffectBox runs, and HealPlayer heals the player for 14
 * through Damager.
 */
using UnityEngine;

public class Bloodring : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {

    }
    public void RemoveEquipment()
    {
    }

    public void HealPlayer()
    {
        //heal player for 14
        Damager.PlayerHeal(14);
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
