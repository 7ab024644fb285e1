/*
 * Adds 1 to base power on equip and removes it on unequip.
 */
using UnityEngine;

public class RingOfStrength : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower ++;

    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower --;
    }
}
