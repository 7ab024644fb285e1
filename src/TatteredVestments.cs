/*
 * Adds one hand slot while equipped and takes it away again on removal.
 */
using UnityEngine;

public class TatteredVestments : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
    }
}
