/*
 * Adds 1 luck on equip and removes it on unequip.
 */
using UnityEngine;

public class RingOfGoodFortune : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck ++;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck --;
    }
}
