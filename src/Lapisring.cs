/*
 * Adds 2 to base arcana on equip and subtracts 2 on unequip.
 */
using UnityEngine;

public class Lapisring : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana += 2;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana -= 2;

    }
}
