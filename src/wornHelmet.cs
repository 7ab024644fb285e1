/*
 * Equipment whose equip and remove hooks change no player stats.
 */
using UnityEngine;

public class WornHelmet : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }
}
