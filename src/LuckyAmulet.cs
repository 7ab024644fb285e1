/*
 * Adds 1 to the player's luck on equip and subtracts that 1 on removal.
 */
using UnityEngine;

public class LuckyAmulet : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck -= 1;
    }
}
