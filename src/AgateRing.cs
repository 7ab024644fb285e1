/*
 * Adds 2 to the player's base expertise on equip and subtracts the same 2 on removal.
 */
using UnityEngine;

public class AgateRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise +=2;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 2;

    }
}
