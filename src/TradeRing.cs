/*
 * Adds 0.1 to the player's discount on equip and subtracts 0.1 on removal.
 */
using UnityEngine;

public class TradeRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerDiscount += 0.1f;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerDiscount -= 0.1f;
    }
}
