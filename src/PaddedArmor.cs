/*
 * Equipment that adds 1 expertise on equip and takes it away on removal.
 */
using UnityEngine;

public class PaddedArmor : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise --;
    }
}
