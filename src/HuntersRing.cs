/*
 * Adds 1 to base expertise on equip and removes that 1 on unequip.
 */
using UnityEngine;

public class HuntersRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise ++;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise--;

    }
}
