/*
 * Adds 1 to the player's max energy on equip and takes that 1 back on removal.
 */
using UnityEngine;

public class EnergyReserve : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 1;
    }
}
