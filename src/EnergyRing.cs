/*
 * Raises max energy by 2 on equip and subtracts 2 on removal.
 */
using UnityEngine;

public class EnergyRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 2;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 2;

    }
}
