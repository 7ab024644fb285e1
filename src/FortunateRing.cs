/*
 * Adds 3 luck on equip and takes the same 3 away when the ring is removed.
 */
using UnityEngine;

public class FortunateRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck += 3;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck -= 3;

    }
}
