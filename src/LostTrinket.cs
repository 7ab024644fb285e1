/*
 * Adds 2 to max energy on equip and takes the same 2 back on removal.
 */
using UnityEngine;

public class LostTrinket : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 2;
    }
}
