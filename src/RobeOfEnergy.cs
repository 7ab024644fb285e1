/*
 * Equipment that adds 1 arcana and 1 max energy while worn; removal subtracts both.
 */
using UnityEngine;

public class RobeOfEnergy : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        PlayerManager.instance.playerStats.maxEnergy++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana--;
        PlayerManager.instance.playerStats.maxEnergy--;
    }

 
}
