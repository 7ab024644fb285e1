/*
 * Equipping and removing this item both leave the player's stats untouched.
 */
using UnityEngine;

public class TraineeRobe : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {
        
    }
}
