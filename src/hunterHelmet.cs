/*
 * Equipment whose equip and remove hooks change no player stats.
 */
using UnityEngine;

public class HunterHelmet : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }
}
