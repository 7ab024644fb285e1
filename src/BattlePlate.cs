/*
 * Equipment that adds one power point on equip and takes it away again on removal.
 */
using UnityEngine;

public class BattlePlate : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower--;
    }
}
