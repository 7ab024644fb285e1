/*
 * Raises hand size by 3 on equip and lowers it by 3 on removal.
 */
using UnityEngine;

public class TrinityRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize +=3;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 3;

    }
}
