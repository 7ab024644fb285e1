/*
 * Equipping adds one to hand size; removing subtracts the same one.
 */
using UnityEngine;

public class FootpadHelm : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 1;
    }
}
