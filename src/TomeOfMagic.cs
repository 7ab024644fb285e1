/*
 * Adds 1 to base arcana on equip and removes it when unequipped.
 */
using UnityEngine;

public class TomeOfMagic : MonoBehaviour, IequipmentCard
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
