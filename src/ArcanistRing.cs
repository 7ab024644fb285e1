/*
 * Adds 1 to base arcana on equip and takes it back on removal.
 */
using UnityEngine;

public class ArcanistRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana ++;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana--;

    }
}
