/*
 * Equipment whose equip and remove hooks change no player stats.
 */
using UnityEngine;

public class TraineeHat : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
   
    }

    public void RemoveEquipment()
    {

    }
}
