/*
 * Adds 2 to base power on equip and removes the same 2 on unequip.
 */
using UnityEngine;

public class CoralRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower += 2;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower -= 2;

    }
}
