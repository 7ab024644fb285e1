/*
 * Adds 1 to hand size on equip and subtracts the same 1 on removal, so the two calls cancel out.
 */
using UnityEngine;

public class Backpack : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 1;

    }
}
