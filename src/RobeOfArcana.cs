/*
 * Equipment that adds 1 arcana on equip and subtracts it on removal.
 */
using UnityEngine;

public class RobeOfArcana : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana--;
    }
}
