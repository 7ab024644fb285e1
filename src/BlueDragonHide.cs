/*
 * Equipment that raises damageMitigation by 0.1 while worn; removal subtracts the same 0.1, so the
 * calls must stay paired.
 */
using UnityEngine;

public class BlueDragonHide : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.damageMitigation += 0.1f;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.damageMitigation -= 0.1f;
    }
}
