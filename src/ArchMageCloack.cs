/*
 * Grants one extra hand slot and one extra max energy while equipped, and removal reverses both by
 * the same amount.
 */
using UnityEngine;

public class ArchMageCloack : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.maxEnergy++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.maxEnergy--;
    }
}
