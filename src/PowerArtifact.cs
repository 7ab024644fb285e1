/*
 * Raises Power by 1 while equipped and lowers it by 1 on removal.
 */
using UnityEngine;

public class PowerArtifact : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower -= 1;
    }
}
