/*
 * Shows a status box in the player's area and heals the player a flat 20 each time HealPlayer is
 * called.
 */
using UnityEngine;

public class Rations : MonoBehaviour, IequipmentCard
{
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
        Damager.PlayerHeal(20);
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
