/*
 * Equipping and removing this piece change nothing on the player.
 */
using UnityEngine;

public class WornArmor : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {
        
    }
}
