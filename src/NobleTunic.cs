/*
 * Adds 0.2 to the player's discount while equipped and subtracts it on removal.
 */
using UnityEngine;

public class NobleTunic : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerDiscount+=.2f;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerDiscount-=.2f;
    }
}
