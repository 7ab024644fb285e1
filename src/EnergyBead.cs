/*
 * Raises max energy by 1 while equipped; removal subtracts the same 1.
 */
using UnityEngine;

public class EnergyBead : MonoBehaviour, IequipmentCard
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
