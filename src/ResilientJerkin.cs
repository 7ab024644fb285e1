/*
 * Equipment that raises damageMitigation by 0.25 while worn; removal subtracts the same 0.25.
 */
using UnityEngine;

public class ResilientJerkin : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.damageMitigation += 0.25f;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.damageMitigation -= 0.25f;
    }
}
