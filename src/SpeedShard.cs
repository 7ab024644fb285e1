/*
 * Adds 2 to hand size on equip and takes the same 2 back on removal.
 */
using UnityEngine;

public class SpeedShard : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 2;
    }
}
