/*
 * Adds 1 to both expertise and power on equip; removal subtracts 1 from each, undoing both
 * changes.
 */
using UnityEngine;

public class GoldPendant : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 1;
        PlayerManager.instance.playerStats.playerPower += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 1;
        PlayerManager.instance.playerStats.playerPower -= 1;
    }
}
