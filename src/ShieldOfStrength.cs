/*
 * Adds 1 to the player's power on equip and subtracts that 1 on removal.
 */
using UnityEngine;

public class ShieldOfStrength : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower += 1;
    }

        public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower -= 1;
    }
}
