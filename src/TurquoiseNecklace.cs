/*
 * Adds 1 to both expertise and arcana on equip; removal subtracts 1 from each, undoing exactly
 * what equipping added.
 */
using UnityEngine;

public class TurquoiseNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 1;
        PlayerManager.instance.playerStats.playerArcana += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 1;
        PlayerManager.instance.playerStats.playerArcana -= 1;
    }
}
