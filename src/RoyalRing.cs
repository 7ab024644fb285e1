/*
 * Turns the player's inn discount flag on at equip and off at removal.
 */
using UnityEngine;

public class RoyalRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.innDiscount = true;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.innDiscount = false;
    }
}
