/*
 * Adds 3 to the player's hand size on equip and takes the same 3 back on removal.
 */
using UnityEngine;

public class BackOfHolding : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 3;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 3;
    }
}
