/*
 * Changes no stats on equip or removal. HealPlayer heals the player 12, and SetEffectBox shows the
 * item's effect box in the player's status area.
 */
using UnityEngine;

public class BloodJacket : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        
    }

    public void HealPlayer()
    {
        Damager.PlayerHeal(12);
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
